namespace WellaNor.AppServiceModel.Activities
{
    using System;
    using System.Activities;
    using System.Activities.XamlIntegration;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [WellaNor.Repository.CdkVisibleAttribute(false)]
    public class AppServiceCanProceed : System.Activities.Activity, System.ComponentModel.ISupportInitialize {
        
        private bool _contentLoaded;

        private InArgument<WellaNor.ManagementModel.ManagementModelEntities> _DataContext;

        private InArgument<WellaNor.ManagementModel.VirtualMachine> _VirtualMachine;
        
        private OutArgument<bool> _CanProceed;

        private OutArgument<string> _NextState;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        public AppServiceCanProceed() {
            this.InitializeComponent();
        }
        
        public InArgument<WellaNor.ManagementModel.ManagementModelEntities> DataContext {
            get {
                return this._DataContext;
            }
            set {
                this._DataContext = value;
            }
        }

        public InArgument<WellaNor.ManagementModel.VirtualMachine> VirtualMachine {
            get {
                return this._VirtualMachine;
            }
            set {
                this._VirtualMachine = value;
            }
        }
        
        public OutArgument<bool> CanProceed {
            get {
                return this._CanProceed;
            }
            set {
                this._CanProceed = value;
            }
        }
        
        public OutArgument<string> NextState {
            get {
                return this._NextState;
            }
            set {
                this._NextState = value;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if ((this._contentLoaded == true)) {
                return;
            }
            this._contentLoaded = true;
            bool isInitialized = false;
            this.BeforeInitializeComponent(ref isInitialized);
            if (isInitialized) {
                return;
            }
            string resourceName = this.FindResource();
            System.IO.Stream stream = typeof(AppServiceCanProceed).Assembly.GetManifestResourceStream(resourceName);
            System.Xml.XmlReader reader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter objectWriter = null;
            try {
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                reader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings xamlReaderSettings = new System.Xaml.XamlXmlReaderSettings();
                xamlReaderSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                xamlReaderSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(reader, schemaContext, xamlReaderSettings);
                System.Xaml.XamlObjectWriterSettings objectWriterSettings = new System.Xaml.XamlObjectWriterSettings();
                objectWriterSettings.RootObjectInstance = this;
                objectWriterSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(AppServiceCanProceed));
                objectWriter = new System.Xaml.XamlObjectWriter(schemaContext, objectWriterSettings);
                System.Xaml.XamlServices.Transform(xamlReader, objectWriter);
            }
            finally {
                if ((reader != null)) {
                    ((System.IDisposable)(reader)).Dispose();
                }
                if ((xamlReader != null)) {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if ((objectWriter != null)) {
                    ((System.IDisposable)(objectWriter)).Dispose();
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        private string FindResource() {
            string[] resources = typeof(AppServiceCanProceed).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resources.Length); i = (i + 1)) {
                string resource = resources[i];
                if (((resource.Contains(".AppServiceCanProceed.g.xaml") 
                            || resource.Equals("AppServiceCanProceed.g.xaml")) 
                            == true)) {
                    return resource;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "4.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }

        private void BeforeInitializeComponent(ref bool isInitialized) 
        { 
            if (isInitialized)
            {
                return;
            }                  
            ActivityXamlServices.InitializeComponent(typeof(AppServiceCanProceed), this);

            isInitialized = true;
         }  

    }
}
