/*
 * Asks the management service to disassociate a service profile, then polls the blade recorded on
 * the given virtual machine, not the profile, until its association reads none, and throws if it
 * is still associated once the retry budget is spent.
 */
namespace WellaNor.UcsModel.Activities
{
    using System;
    using System.Activities;
    using System.Activities.Presentation.Model;
    using System.Globalization;
    using System.Threading;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;

    using WellaNor.UcsModel.Interface;
    using WellaNor.UcsModel.Interface.Result;
    using WellaNor.UcsModel.Activities.Presentation;
    using WellaNor.Repository;

    [CdkVisible(false)]
    [ToolboxBitmap(typeof(UcsDisassociateProfile), "Presentation.Ucs_Toolbox.bmp")]
    [Designer(typeof(UcsDisassociateProfileDesigner))]
    public sealed class UcsDisassociateProfile : CodeActivity
    {
        [RequiredArgument]
        public InArgument<string> Uri { get; set; }

        [RequiredArgument]
        public InArgument<string> Cookie { get; set; }

        [RequiredArgument]
        public InArgument<string> ServiceProfileDN { get; set; }

        /// <summary>
        /// Only VirtualMachine.PhysicalMachine.ServiceTag is used here, as the key passed to
        /// GetBlade; when the machine was filled by UcsCollectBlades it holds the blade dn.
        /// </summary>
        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            string serviceProfileDN = this.ServiceProfileDN.Get(context);
            // A null vm or PhysicalMachine is not caught here; it fails at the first GetBlade
            // call, after the disassociation has already been requested.
            VirtualMachine vm = this.VirtualMachine.Get(context);
            using (UcsManagementServices ucs = new UcsManagementServices(Uri.Get(context),
                Cookie.Get(context)))
            {
                ucs.DisassociateServiceProfile(serviceProfileDN);

                // Allows 60 re-reads with a 10000 ms sleep after each, about 600 seconds, twice
                // the budget UcsAssociateProfile allows.
                int tryCount = 0;

                computeBlade blade = ucs.GetBlade(vm.PhysicalMachine.ServiceTag);
                while (tryCount < 60
                    && blade.association != computeBladeAssociation.none)
                {
                    blade = ucs.GetBlade(vm.PhysicalMachine.ServiceTag);
                    tryCount++;
                    Thread.Sleep(10000);
                }

                // The last read state decides, so a blade that reaches none on the final re-read
                // passes even though tryCount has reached 60.
                if (blade.association != computeBladeAssociation.none)
                {
                    // this fault will propagate to workflow manager
                    // so that it is captured as failed associate task and usubscribed
                    throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
                        UcsStrings.FailedDisassociateServiceProfile,
                        serviceProfileDN));
                }
            }
        }
    }
}
