// This class contains activities for the auto generated code.

namespace WellaNor.VCloudModel.Activities
{
    using 
    System;
    using System.Activities;
    using System.Activities.Tracking;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using WellaNor.Repository;
    using WellaNor.ManagementModel;

    /// <summary>
    /// This activity logs audit .
    /// </summary>
    [CdkVisible(false)]
    [ComVisibleAttribute(false)]
    public class VCloudLogAuditAction : Activity, ISupportInitialize
    {
        /// <summary>
        /// Gets or sets Virtual Machine.
        /// </summary>
        public InArgument<VirtualMachine> VirtualMachine
        {
            get { return this._VirtualMachine; }
            set { this._VirtualMachine = value; }
        }
        /// <summary>
        /// Gets or sets AuditActionId.
        /// </summary>
        public InArgument<int> AuditActionId
        {
            get { return this._AuditActionId; }
            set { this._AuditActionId = value; }
        }
        /// <summary>
        /// Gets or sets MessageString.
        /// </summary>
        public InArgument<string> MessageString
        {
            get { return this._MessageString; }
            set { this._MessageString = value; }
        }

        /// <summary>
        /// Gets or sets InputMessage.
        /// </summary>
        public InArgument<string> InputMessage
        {
            get { return this._InputMessage; }
            set { this._InputMessage = value; }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
            {
                return;
            }
            this._contentLoaded = true;
            bool initialized = false;
            this.BeforeInitializeComponent(ref initialized);
            if (initialized)
            {
                return;
            }
            // check for an alternate entry point for design/codedom scenarios
            string resourcePath = this.FindResource();
            global::System.IO.Stream resourceStream = typeof(VCloudLogAuditAction).Assembly.GetManifestResourceStream(resourcePath);
            global::System.Xml.XmlReader xamlReader = null;
            global::System.Xaml.XamlReader realReader = null;
            global::System.Xaml.XamlObjectWriter objectWriter = null;

            try
            {
                global::System.Xaml.XamlSchemaContext schemaContext = WellaNor.VCloudModel.Activities.XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xamlReader = global::System.Xml.XmlReader.Create(resourceStream);
                global::System.Xaml.XamlXmlReaderSettings readerSettings = new global::System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = global::System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                realReader = new global::System.Xaml.XamlXmlReader(xamlReader, schemaContext, readerSettings);

                global::System.Xaml.XamlObjectWriterSettings writerSettings = new global::System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = global::System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(VCloudLogAuditAction));
                objectWriter = new global::System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
                global::System.Xaml.XamlServices.Transform(realReader, objectWriter);
            }
            finally
            {
                if (xamlReader != null)
                {
                    ((global::System.IDisposable)(xamlReader)).Dispose();
                }
                if (realReader != null)
                {
                    ((global::System.IDisposable)(realReader)).Dispose();
                }
                if (objectWriter != null)
                {
                    ((global::System.IDisposable)(objectWriter)).Dispose();
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        private string FindResource()
        {
            string[] resourceNames = typeof(VCloudLogAuditAction).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resourceNames.Length); i = (i + 1))
            {
                if ((resourceNames[i].Contains(".VCloudLogAuditAction.g.xaml")
                            || resourceNames[i].Equals("VCloudLogAuditAction.g.xaml")))
                {
                    return resourceNames[i];
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        void ISupportInitialize.BeginInit()
        {
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        void ISupportInitialize.EndInit()
        {
            this.InitializeComponent();
        }

        private void BeforeInitializeComponent(ref bool isInitialized)
        {
            if (isInitialized)
            {
                return;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(VCloudLogAuditAction), this);
            isInitialized = true;
        }

        private bool _contentLoaded;
        private InArgument<VirtualMachine> _VirtualMachine;
        private InArgument<int> _AuditActionId;
        private InArgument<string> _MessageString;
        private InArgument<string> _InputMessage;
    }
    #region VcSetMachineCurrentTask activity.
    /// <summary>
    /// This activity sets current task for virtual machine.
    /// </summary>
    [CdkVisible(false)]
    [ComVisibleAttribute(false)]
    public class VCloudSetMachineCurrentTask : Activity, ISupportInitialize
    {
        /// <summary>
        /// Gets or sets ManagementModelEntitites.
        /// </summary>
        public InArgument<ManagementModelEntities> DataContext
        {
            get { return this._DataContext; }
            set { this._DataContext = value; }
        }
        /// <summary>
        /// Gets or sets Virtual Machine.
        /// </summary>
        public InArgument<VirtualMachine> VirtualMachine
        {
            get { return this._VirtualMachine; }
            set { this._VirtualMachine = value; }
        }
        /// <summary>
        /// Gets or sets CurrentTask string.
        /// </summary>
        public InArgument<string> CurrentTask
        {
            get { return this._CurrentTask; }
            set { this._CurrentTask = value; }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
            {
                return;
            }
            this._contentLoaded = true;
            bool initialized = false;
            this.BeforeInitializeComponent(ref initialized);
            if (initialized)
            {
                return;
            }
            // check for an alternate entry point for design/codedom scenarios
            string resourcePath = this.FindResource();
            global::System.IO.Stream resourceStream = typeof(VCloudSetMachineCurrentTask).Assembly.GetManifestResourceStream(resourcePath);
            global::System.Xml.XmlReader xamlReader = null;
            global::System.Xaml.XamlReader realReader = null;
            global::System.Xaml.XamlObjectWriter objectWriter = null;

            try
            {
                global::System.Xaml.XamlSchemaContext schemaContext = WellaNor.VCloudModel.Activities.XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xamlReader = global::System.Xml.XmlReader.Create(resourceStream);
                global::System.Xaml.XamlXmlReaderSettings readerSettings = new global::System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = global::System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                realReader = new global::System.Xaml.XamlXmlReader(xamlReader, schemaContext, readerSettings);

                global::System.Xaml.XamlObjectWriterSettings writerSettings = new global::System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = global::System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(VCloudSetMachineCurrentTask));
                objectWriter = new global::System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
                global::System.Xaml.XamlServices.Transform(realReader, objectWriter);
            }
            finally
            {
                if (xamlReader != null)
                {
                    ((global::System.IDisposable)(xamlReader)).Dispose();
                }
                if (realReader != null)
                {
                    ((global::System.IDisposable)(realReader)).Dispose();
                }
                if (objectWriter != null)
                {
                    ((global::System.IDisposable)(objectWriter)).Dispose();
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        private string FindResource()
        {
            string[] resourceNames = typeof(VCloudSetMachineCurrentTask).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resourceNames.Length); i = (i + 1))
            {
                if ((resourceNames[i].Contains(".VCloudSetMachineCurrentTask.g.xaml")
                            || resourceNames[i].Equals("VCloudSetMachineCurrentTask.g.xaml")))
                {
                    return resourceNames[i];
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        void ISupportInitialize.BeginInit()
        {
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        void ISupportInitialize.EndInit()
        {
            this.InitializeComponent();
        }

        private void BeforeInitializeComponent(ref bool isInitialized)
        {
            if (isInitialized)
            {
                return;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(VCloudSetMachineCurrentTask), this);
            isInitialized = true;
        }

        private bool _contentLoaded;
        private InArgument<ManagementModelEntities> _DataContext;
        private InArgument<VirtualMachine> _VirtualMachine;
        private InArgument<string> _CurrentTask;
    }
    #endregion //VCloudSetMachineCurrentTask activity.

}
