namespace WellaNor.Setup.Gui.Wizard
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// An information page: an InfoContainer with a text below its title.
    /// </summary>
    public class InfoPage : InfoContainer
    {
        private readonly Label pageText = new Label { Location = new Point(172, 56), Size = new Size(488, 120) };

        public InfoPage()
        {
            this.Controls.Add(this.pageText);
        }

        public string PageText
        {
            get { return this.pageText.Text; }
            set { this.pageText.Text = value; }
        }
    }
}
