/*
 * Base type for processors that turn one collected object from a data collection into repository
 * updates. Each instance holds the source collection, the object and the agent ID, and can also
 * hold a host. GetProcessor chooses the concrete processor from the object's Type, and callers
 * then run ProcessInventory on it. SetManagementEndpointIdForHost is a shared helper for
 * subclasses that links a host to its management endpoint by name.
 */
using System;
using WellaNor.Repository.Tracking;
using WellaNor.Repository;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using WellaNor.Generic.Messaging.Model;

namespace WellaNor.VMPS.Collection.Processors
{
    public abstract class CollectedObjectProcessor
    {
        #region Protected fields
        
        protected DataCollection collection;
        protected CollectedObject collectedObject;
        protected Guid agentID;
        /// <summary>
        /// Not set by the constructor; it stays null until a caller assigns it through Host.
        /// </summary>
        protected HostFull host;
        
        #endregion

        #region Public properties

        public HostFull Host
        {
            set { host = value; }
            get { return host; }
        }

        #endregion

        #region Public constructors

        public CollectedObjectProcessor(DataCollection collection, CollectedObject obj, Guid agentID)
        {
            this.collection = collection;
            this.collectedObject = obj;
            this.agentID = agentID;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Factory keyed on obj.Type. collectionStartTime is passed on only to the virtual machine
        /// processor, and any type without a case throws.
        /// </summary>
        public static CollectedObjectProcessor GetProcessor(DataCollection collection, CollectedObject obj, Guid agentID, DateTime? collectionStartTime)
        {
            switch (obj.Type)
            {
                case CollectedObjectType.CollectedHost:
                    return new CollectedHostProcessor(collection, obj, agentID);

                case CollectedObjectType.CollectedClusterHost:
                    return new CollectedClusterProcessor(collection, obj, agentID);

                case CollectedObjectType.CollectedStorage:              
                    return new CollectedStorageProcessor(collection, obj, agentID);

                case CollectedObjectType.CollectedNetwork:
                    return new CollectedNetworkProcessor(collection, obj, agentID);

                case CollectedObjectType.CollectedPlugin:
                    return new CollectedStorageProcessor(collection, obj, agentID);

                case CollectedObjectType.CollectedVirtualMachine:
                    return new CollectedVirtualMachineProcessor(collection, obj, agentID, collectionStartTime);
                
                // Callers get an ApplicationException that names the unhandled type, not a null
                // processor.
                default:
                    throw new ApplicationException(string.Format("Data collection processor not implemented for type {0}", obj.Type));
            }            
        }

        public abstract void ProcessInventory();

        #endregion

        /// <summary>
        /// Find the management endpoint and add the management endpoint id to the host.
        /// </summary>
        protected void SetManagementEndpointIdForHost(HostFull host)
        {
            string managementEndpointName = this.collection.ManagementEnpointName;

            // Run on remote appliance cannot determine the management endpoint name, so this is null
            if (!String.IsNullOrEmpty(managementEndpointName))
            {
                // Looked up by name and cast to ManagementEndpoint; the lookup can return null.
                ManagementEndpoint managementEndpoint = (ManagementEndpoint) DaoFactory.GetByName(managementEndpointName, typeof (ManagementEndpoint));

                // If no endpoint matches, the host keeps its current ManagementEndpointID. This
                // writes to the host parameter, not the host field.
                if (managementEndpoint != null)
                {
                    host.ManagementEndpointID = managementEndpoint.ID;
                }    
            }            
        }        
    }
}
