namespace WellaNor.Setup.Gui.Wizard
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The band at the top of a wizard page: its title, a description below it and an image at the right.
    /// </summary>
    public class Header : UserControl
    {
        private readonly Label title = new Label { Location = new Point(8, 8), AutoSize = true };

        private readonly Label description = new Label { Location = new Point(24, 28), Size = new Size(560, 30) };

        private readonly PictureBox image = new PictureBox { Dock = DockStyle.Right, Width = 64, SizeMode = PictureBoxSizeMode.CenterImage };

        public Header()
        {
            this.title.Font = new Font(this.Font, FontStyle.Bold);
            this.Controls.AddRange(new Control[] { this.title, this.description, this.image });
        }

        public string Title
        {
            get { return this.title.Text; }
            set { this.title.Text = value; }
        }

        public string Description
        {
            get { return this.description.Text; }
            set { this.description.Text = value; }
        }

        public Image Image
        {
            get { return this.image.Image; }
            set { this.image.Image = value; }
        }
    }
}
