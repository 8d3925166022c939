namespace WellaNor.Setup.Gui.Wizard
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A welcome or closing page: an image down the left side and the page's title to its right (at x 172), where
    /// further controls are placed.
    /// </summary>
    public class InfoContainer : UserControl
    {
        private readonly Label pageTitle = new Label { Location = new Point(172, 16), Size = new Size(488, 36) };

        private readonly PictureBox image = new PictureBox { Dock = DockStyle.Left, Width = 164, SizeMode = PictureBoxSizeMode.StretchImage };

        public InfoContainer()
        {
            this.pageTitle.Font = new Font("Verdana", 12F, FontStyle.Bold);
            this.Controls.AddRange(new Control[] { this.pageTitle, this.image });
        }

        public string PageTitle
        {
            get { return this.pageTitle.Text; }
            set { this.pageTitle.Text = value; }
        }

        public Image Image
        {
            get { return this.image.Image; }
            set { this.image.Image = value; }
        }
    }
}
