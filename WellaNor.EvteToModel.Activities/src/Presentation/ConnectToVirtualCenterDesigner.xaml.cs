/*
 * Designer whose constructor builds its XAML content, loads the shared EvteTo_Resources dictionary
 * and takes the "evteto" brush from it as the icon. A Loaded handler then sets the type that its
 * expression box expects.
 */
using System;
using System.Activities.Expressions;
using System.Activities.Presentation.Model;
using System.Activities.Presentation.View;
using System.Windows;
using System.Windows.Media;
using WellaNor.EvteToModel.Interface;
using EvteTo.vSphere;

namespace WellaNor.EvteToModel.Activities.Presentation
{
    public partial class ConnectToVirtualCenterDesigner
    {
        /// <summary>
        /// Loads the shared vendor resource dictionary and uses its "evteto" brush as the designer
        /// icon.
        /// </summary>
        public ConnectToVirtualCenterDesigner()
        {   
            InitializeComponent();

            Uri uri = new Uri("WellaNor.EvteToModel.Activities;component/Presentation/EvteTo_Resources.xaml", UriKind.Relative);
            ResourceDictionary resourceDictionary = (ResourceDictionary)Application.LoadComponent(uri);
            Icon = resourceDictionary["evteto"] as DrawingBrush;
        }
      
        #region Event Handlers

        /// <summary>
        /// Sets the box's expected expression type to VSphereSession, so expressions entered there
        /// must produce a session; a sender that is not an ExpressionTextBox is ignored.
        /// </summary>
        private void VimServiceBox_Loaded(object sender, RoutedEventArgs e)
        {
            var expressionTextBox = sender as ExpressionTextBox;

            if (expressionTextBox != null)
                expressionTextBox.ExpressionType = typeof(VSphereSession);
        }

        #endregion Event Handlers
    }
}
