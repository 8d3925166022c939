/*
 * Reads every template from the KVM management service and fetches each template's disks in a
 * separate call. Each template and its disks are turned into a VirtualMachine by
 * KvmHelpers.CreateTemplate, using the supplied data context. The results go to CollectedTemplates
 * for a later save step, and nothing is written to the database here.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Activities;
using WellaNor.KvmModel.Activities.Presentation;
using WellaNor.KvmModel.Interface;
using WellaNor.KvmModel.Interface.Schemas;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using System.ComponentModel;
using System.Net.Http;

namespace WellaNor.KvmModel.Activities
{
    /// <summary>
    /// KvmCollectTemplates Activity
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(KvmCollectTemplatesDesigner))]
    [System.Drawing.ToolboxBitmap(typeof(KvmCollectTemplates), "Presentation.KVM_Toolbox.png")]
    public sealed class KvmCollectTemplates : CodeActivity
    {
        /// <summary>
        /// Gets or sets KvmManagementService client
        /// </summary>
        [RequiredArgument]
        public InArgument<HttpClient> Client { get; set; }

        /// <summary>
        /// Gets or sets data context.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets CollectedTemplates.
        /// </summary>
        [RequiredArgument]
        public OutArgument<Collection<VirtualMachine>> CollectedTemplates { get; set; }
        
        /// <summary>
        /// Execute method.
        /// </summary>
        /// <param name="context">Activity context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, this.GetType().Name);
            
            var collectedVMs = new Collection<VirtualMachine>();
            var dataContext = DataContext.Get(context);

            using (var service = new KvmManagementServices(Client.Get(context)))
            {
                ICollection<Template> templates = service.CollectTemplates();
                                
                foreach (var template in templates)
                {
                    // This is one service round trip per template, so the number of calls grows
                    // with the template count.
                    var templateDiscks = service.CollectTemplateDisks(template.id);
                    var virtualMachine = KvmHelpers.CreateTemplate(dataContext, template, templateDiscks);
                    // CreateTemplate may return null. Such templates are left out of the output
                    // and out of the count traced at the end.
                    if (virtualMachine != null)
                    {
                        collectedVMs.Add(virtualMachine);
                    }
                }
                
                // Set inside the using block, so if any service call above throws, the output is
                // never assigned and the exception leaves the activity.
                this.CollectedTemplates.Set(context, collectedVMs);
            }

            // The traced count is the number of VirtualMachine objects kept, which can be lower
            // than the number of templates read.
            Logs.WriteTraceFormatted(KvmStrings.TraceCollectActivityEnd, this.GetType().Name, collectedVMs.Count);
        }
    }
}
