namespace WellaNor.UcsModel.Activities.Presentation {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Markup;
    
    
    /// <summary>
    /// UcsSynchronizePoolDesigner
    /// </summary>
    public class UcsSynchronizePoolDesigner : global::System.Activities.Presentation.ActivityDesigner, global::System.Windows.Markup.IComponentConnector {
        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/WellaNor.UcsModel.Activities;component/presentation/ucssynchronizepooldesign" +
                    "er.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\Presentation\UcsSynchronizePoolDesigner.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            this._contentLoaded = true;
        }
    
        public UcsSynchronizePoolDesigner()
        {
            InitializeComponent();
            System.Uri uri = new Uri("WellaNor.UcsModel.Activities;component/Presentation/Ucs_Resources.xaml", UriKind.Relative);
            ResourceDictionary resourceDictionary = (ResourceDictionary)Application.LoadComponent(uri);
            Icon = resourceDictionary["ucs"] as System.Windows.Media.DrawingBrush;
        }
    }
}
