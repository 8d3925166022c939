using System;
using System.Activities;
using System.Management.Automation.Runspaces;
using Microsoft.SystemCenter.VirtualMachineManager;
using System.ComponentModel;
using WellaNor.ScvmmModel.Interface;
using WellaNor.Repository;
using System.Collections.ObjectModel;
using System.Drawing;
using WellaNor.ScvmmModel.Activities.Presentation;

namespace WellaNor.ScvmmModel.Activities
{
    /// <summary>
    /// This activity connects to an existing SCVMM Runspace (connection to a Server running SCVMM) and 
    /// collects the VMTemplates.
    /// </summary>
    [ToolboxBitmap(typeof(VmmCollectTemplates), "Presentation.SCVMM_Toolbox.png")]
    [CdkVisible(false)]
    [Designer(typeof(VmmCollectTemplatesDesigner))]
    public sealed class VmmCollectTemplates : CodeActivity
    {
        /// <summary>
        /// The connection (Runspace) to the SCVMM instance.
        /// This activity will connect (implicitly) to VMM and collects Templates.
        /// </summary>
        [RequiredArgument]
        [CLSCompliant(false)]
        public InArgument<Runspace> Runspace { get; set; }

        /// <summary>
        /// Collected VM Templates (VMM objects).
        /// </summary>
        [RequiredArgument]
        public OutArgument<Collection<VMTemplate>> CollectedVMTemplates { get; set; }

        /// <summary>
        /// Execute activity scope.
        /// </summary>
        /// <param name="context">CodeActivity context</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The runspace passed in is reused, not opened here, and stays open after this block
            // for later steps to use.
            using (ScvmmManagementServices svc = new ScvmmManagementServices(Runspace.Get(context)))
            {
                Collection<VMTemplate> vmTemplatesList = new Collection<VMTemplate>();
                Collection<Microsoft.SystemCenter.VirtualMachineManager.Template> collectedVMTemplates = 
                    svc.CollectTemplates();
                foreach (var collectedVMTemplate in collectedVMTemplates)
                {
                    // Two spellings are skipped, with and without a space, in any case. For
                    // example, "temporary template 3" and "TemporaryTemplate" are dropped, while
                    // "My Temporary Template" is kept because only the start of the name is
                    // tested.
                    if (!collectedVMTemplate.Name.StartsWith("TemporaryTemplate", StringComparison.OrdinalIgnoreCase) && 
                            !collectedVMTemplate.Name.StartsWith("Temporary Template", StringComparison.OrdinalIgnoreCase))
                    {
                        vmTemplatesList.Add(VmmHelpers.CreateVMTemplate(collectedVMTemplate));
                    }
                }
                // If every template is filtered out, an empty collection is still set, so later
                // steps never receive null from this activity.
                CollectedVMTemplates.Set(context, vmTemplatesList);
            }
        }
    }
}
