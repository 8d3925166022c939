/*
 * Builds Guid-keyed caches of AssemblyController objects. It subscribes to each cache's ItemAdded
 * event, so every controller put into the cache is removed from it again when that controller is
 * disposed.
 */
using PluginControl;
using System;
using System.Collections.Generic;

namespace PluginControl.Cache
{
    public class AssemblyControllerCacheFactory
    {
        #region Singleton

        static AssemblyControllerCacheFactory _factory;
        private AssemblyControllerCacheFactory()
        {

        }

        public static AssemblyControllerCacheFactory Factory
        {
            get
            {
                // The single instance is created on first access.
                if (_factory == null)
                {
                    _factory = new AssemblyControllerCacheFactory();
                }
                return _factory;
            }
        }

        #endregion

        #region Methods

        public CacheContainer<Guid, AssemblyController> CreateAssemblyControllerCache()
        {
            var cacheAssemblyControllers = new CacheContainer<Guid, AssemblyController>();
            cacheAssemblyControllers.ItemAdded += new CacheContainer<Guid, AssemblyController>.ItemAddedEventHandler(cacheAssemblyControllers_ItemAdded);
            return cacheAssemblyControllers;
        }

        void cacheAssemblyControllers_ItemAdded(object sender, CacheContainer<Guid, AssemblyController>.CacheContainerEventArgs e)
        {
            var theCache = sender as CacheContainer<Guid, AssemblyController>;
            var value = e.ItemValue as AssemblyController;
            // The handler removes by value, which drops every key that maps to the disposed
            // controller. Each add subscribes once more, so a controller added twice triggers the
            // removal twice.
            value.Disposing += new AssemblyController.DisposingEventHandler(delegate(object senderController, AssemblyController.AssemblyControllerEventArgs eController)
            {
                theCache.Remove(senderController as AssemblyController);
            });
        }

        #endregion
    }
}
