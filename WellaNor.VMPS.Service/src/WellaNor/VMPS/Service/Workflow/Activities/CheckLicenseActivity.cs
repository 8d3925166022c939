/*
 * A workflow activity that, when run, asks the license factory to check the license for the
 * operation set on it, then reports itself finished. The operation lives in a dependency property,
 * so the designer can set and serialize it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using WellaNor.Licensing.Model.Client;
using System.Workflow.Activities;

namespace WellaNor.VMPS.Service.Workflow.Activities
{
    public class CheckLicenseActivity : Activity
    {
        /// <summary>
        /// This is the backing store for LicenseOperation. The property wrapper reads and writes
        /// through it, rather than through a field, so the value travels with the activity
        /// instance.
        /// </summary>
        public static DependencyProperty LicenseOperationProperty = DependencyProperty.Register("LicenseOperation", typeof(LicenseOperation), typeof(CheckLicenseActivity));


        public CheckLicenseActivity()
        {
            InitializeComponent();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("Operation to check for license")]
        [Category("License Type")]
        public LicenseOperation LicenseOperation
        {
            get
            {
                return (LicenseOperation)base.GetValue(CheckLicenseActivity.LicenseOperationProperty);
            }
            set
            {
                base.SetValue(CheckLicenseActivity.LicenseOperationProperty, value);
            }
        }

        /// <summary>
        /// The work completes in a single synchronous step by returning Closed. If
        /// CheckLicensePerOperation throws, the exception leaves Execute and Closed is never
        /// returned.
        /// </summary>
        protected override System.Workflow.ComponentModel.ActivityExecutionStatus Execute(System.Workflow.ComponentModel.ActivityExecutionContext executionContext)
        {
            // use the factory to check the license based on what the license operation is.
            LicenseFactory.License.CheckLicensePerOperation(this.LicenseOperation, new object[0]);
            

            return ActivityExecutionStatus.Closed;

        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            this.Name = "CheckLicenseActivity";
        }
    }
}
