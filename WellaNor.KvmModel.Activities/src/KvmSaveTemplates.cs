/*
 * Reconciles the stored templates of one management endpoint with the templates just collected.
 * Execute first loads into the existingTemplates field every stored VirtualMachine marked as a
 * template whose host belongs to that endpoint. It then passes each collected template to
 * VirtualMachineProcessor.AddOrUpdateVMRecords. Finally, CheckMissingTemplates marks for deletion
 * any stored template absent from the collection. All adds, updates and deletes are committed
 * together by one SaveChanges call.
 */
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Activities;
using WellaNor.KvmModel.Interface;
using WellaNor.ManagementModel;
using WellaNor.KvmModel.Activities.Presentation;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using WellaNor.ManagementModel.DataCollection;
using System.ComponentModel;

namespace WellaNor.KvmModel.Activities
{
    /// <summary>
    /// Save Templates Activity.
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(KvmSaveTemplatesDesigner))]
    [System.Drawing.ToolboxBitmap(typeof(KvmSaveTemplates), "Presentation.KVM_Toolbox.png")]
    public sealed class KvmSaveTemplates : CodeActivity
    {        
        // This is the collected inventory.
        [RequiredArgument]
        public InArgument<Collection<VirtualMachine>> CollectedTemplates { get; set; }

        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        [RequiredArgument]
        public InArgument<ManagementEndpoint> ManagementEndpoint { get; set; }

        /// <summary>
        /// Filled by Execute before CheckMissingTemplates reads it. If that method ran first, it
        /// would find the field null.
        /// </summary>
        private List<VirtualMachine> existingTemplates;

        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, this.GetType().Name);

            var collectedTemplates = this.CollectedTemplates.Get(context);
            var dataContext = DataContext.Get(context);
            var managementEndpoint = this.ManagementEndpoint.Get(context);
            
            // The snapshot is taken before any collected template is processed, so the deletion
            // pass compares only against records that existed at the start. Templates without a
            // host are excluded and are therefore never deleted here.
            this.existingTemplates = dataContext.VirtualMachines
                .Expand((t) => t.Host)
                .Where(t =>
                    t.IsTemplate == true
                    && t.Host != null
                    && t.Host.ManagementEndpoint.ManagementEndpointID == managementEndpoint.ManagementEndpointID)
                .ToList();                        

            foreach (var collectedTemplate in collectedTemplates)
            {
                VirtualMachineProcessor.AddOrUpdateVMRecords(dataContext, collectedTemplate);
            }

            this.CheckMissingTemplates(dataContext, collectedTemplates);
            dataContext.SaveChanges();

            Logs.WriteTraceFormatted(KvmStrings.TraceActivityEnd, this.GetType().Name);
        }

        /// <summary>
        /// Check if there are any missing templates 
        /// by comparing collected list of templates with the 
        /// list of templates belonging to the management endpoint.
        /// </summary>
        /// <param name="dataContext">The database context.</param>
        /// <param name="collectedTemplates">A list of Templates collected.</param>
        private void CheckMissingTemplates(ManagementModelEntities dataContext, Collection<VirtualMachine> collectedTemplates)
        {
                        
            foreach (var existingTemplate in existingTemplates)
            {
                // Matching is by VMUniqueID. Example: with A and B stored and A and C collected, B
                // is deleted, while A and C are left to AddOrUpdateVMRecords.
                if (collectedTemplates.Where(p => p.VMUniqueID == existingTemplate.VMUniqueID).Count() == 0)
                {
                    dataContext.DeleteObject(existingTemplate);
                }
            }
        }
    }
}
