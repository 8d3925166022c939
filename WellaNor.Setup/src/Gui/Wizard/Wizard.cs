namespace WellaNor.Setup.Gui.Wizard
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Raised when a page is left; setting Page decides the page shown next (the page itself keeps the wizard on it).
    /// </summary>
    public delegate void PageEventHandler(object sender, PageEventArgs e);

    public class PageEventArgs : EventArgs
    {
        public PageEventArgs(WizardPage page)
        {
            this.Page = page;
        }

        public WizardPage Page { get; set; }
    }

    /// <summary>
    /// A wizard: its pages (children docked to fill it, in Pages order) over a row of Back, Next (Finish on the last
    /// page) and Cancel buttons. Leaving a page raises its CloseFromNext/CloseFromBack, showing one from Next its ShowFromNext.
    /// </summary>
    public class Wizard : UserControl
    {
        /// <summary>
        /// The buttons are 23 px high and sit 12 px from the top of this 48 px panel.
        /// </summary>
        private readonly Panel buttonPanel = new Panel { Dock = DockStyle.Bottom, Height = 48 };

        private WizardPage page;

        public Wizard()
        {
            this.BtnBack = new Button { Text = "< &Back", Size = new System.Drawing.Size(75, 23) };
            this.BtnNext = new Button { Text = "&Next >", Size = this.BtnBack.Size };
            this.BtnCancel = new Button { Text = "Cancel", Size = this.BtnBack.Size };
            this.buttonPanel.Controls.AddRange(new Control[] { this.BtnBack, this.BtnNext, this.BtnCancel });
            // This runs on every layout pass, so the buttons stay right-aligned when the wizard is
            // resized. For example, with a 500 px panel, Cancel is at x 413, Next at 326 and Back
            // at 251. Back touches Next with no gap.
            this.buttonPanel.Layout += (s, e) =>
            {
                this.BtnCancel.Location = new System.Drawing.Point(this.buttonPanel.Width - this.BtnCancel.Width - 12, 12);
                this.BtnNext.Location = new System.Drawing.Point(this.BtnCancel.Left - this.BtnNext.Width - 12, 12);
                this.BtnBack.Location = new System.Drawing.Point(this.BtnNext.Left - this.BtnBack.Width, 12);
            };
            this.Controls.Add(this.buttonPanel);
            this.BtnBack.Click += (s, e) => this.Back();
            this.BtnNext.Click += (s, e) => this.Next();
            this.BtnCancel.Click += (s, e) => this.Cancel();
        }

        /// <summary>Raised by Cancel; the parent form closes unless a handler cancels.</summary>
        public event CancelEventHandler CloseFromCancel;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<WizardPage> Pages { get; } = new List<WizardPage>();

        public Button BtnBack { get; }

        public Button BtnNext { get; }

        public Button BtnCancel { get; }

        public bool NextEnabled
        {
            get { return this.BtnNext.Enabled; }
            set { this.BtnNext.Enabled = value; }
        }

        public bool CancelEnabled
        {
            get { return this.BtnCancel.Enabled; }
            set { this.BtnCancel.Enabled = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Docking goes from the back of the z-order, so this makes the panel take the bottom
            // strip first. The pages then fill the rest and never cover the buttons.
            this.buttonPanel.SendToBack();
            // With no pages, nothing is shown and the current page stays null.
            if (this.Pages.Count > 0)
            {
                this.Show(this.Pages[0]);
            }
        }

        private void Next()
        {
            int index = this.Pages.IndexOf(this.page);
            // On a finish page or the last page, Next closes the parent form without raising
            // CloseFromNext.
            if (this.page.IsFinishPage || index == this.Pages.Count - 1)
            {
                this.ParentForm?.Close();
                return;
            }

            // The default target is the following page. A handler may change Page to another page.
            // Setting it to the current page keeps the wizard where it is, and ShowFromNext is not
            // raised.
            var e = new PageEventArgs(this.Pages[index + 1]);
            this.page.OnCloseFromNext(e);
            if (e.Page != this.page)
            {
                this.Show(e.Page);
            }
        }

        private void Back()
        {
            int index = this.Pages.IndexOf(this.page);
            // On the first page, the proposed target is the first page itself.
            var e = new PageEventArgs(this.Pages[Math.Max(index - 1, 0)]);
            this.page.OnCloseFromBack(e);
            // Back goes through Activate, not Show, so the page reached this way never gets
            // ShowFromNext.
            this.Activate(e.Page);
        }

        private void Cancel()
        {
            var e = new CancelEventArgs();
            this.CloseFromCancel?.Invoke(this, e);
            if (!e.Cancel)
            {
                this.ParentForm?.Close();
            }
        }

        private void Show(WizardPage shown)
        {
            this.Activate(shown);
            shown.OnShowFromNext(EventArgs.Empty);
        }

        private void Activate(WizardPage shown)
        {
            this.page = shown;
            foreach (WizardPage child in this.Controls.OfType<WizardPage>())
            {
                child.Visible = child == shown;
            }

            int index = this.Pages.IndexOf(shown);
            this.BtnBack.Enabled = index > 0;
            // Every page change re-enables Next, which undoes NextEnabled = false set for the
            // previous page.
            this.BtnNext.Enabled = true;
            // A page not in Pages gets index -1. Back is disabled for it, and it shows Finish only
            // if IsFinishPage is set.
            this.BtnNext.Text = shown.IsFinishPage || index == this.Pages.Count - 1 ? "&Finish" : "&Next >";
        }
    }
}
