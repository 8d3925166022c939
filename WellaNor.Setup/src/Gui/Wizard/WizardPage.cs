namespace WellaNor.Setup.Gui.Wizard
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// A page of a wizard.
    /// </summary>
    public class WizardPage : Panel
    {
        /// <summary>
        /// Raised before the wizard moves on. Handlers may change the event's Page to choose the
        /// page shown next.
        /// </summary>
        public event PageEventHandler CloseFromNext;

        public event PageEventHandler CloseFromBack;

        /// <summary>
        /// Raised for the first page and for pages reached by Next, never for pages reached by
        /// Back.
        /// </summary>
        public event EventHandler ShowFromNext;

        /// <summary>Whether Next finishes the wizard on this page.</summary>
        public bool IsFinishPage { get; set; }

        /// <summary>
        /// Internal, so only the wizard raises these events.
        /// </summary>
        internal void OnCloseFromNext(PageEventArgs e)
        {
            this.CloseFromNext?.Invoke(this, e);
        }

        internal void OnCloseFromBack(PageEventArgs e)
        {
            this.CloseFromBack?.Invoke(this, e);
        }

        internal void OnShowFromNext(EventArgs e)
        {
            this.ShowFromNext?.Invoke(this, e);
        }
    }
}
