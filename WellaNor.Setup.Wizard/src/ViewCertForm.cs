/*
 * Builds a fixed-size certificate dialog in code. It pairs five caption labels with five empty
 * value labels and exposes the value labels as public fields for the caller to fill. An OK button
 * closes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WellaNor.Setup.Wizard
{
    /// <summary>
    /// Shows the certificate chosen for the web site's HTTPS binding; the wizard fills the text labels.
    /// </summary>
    public class ViewCertForm : Form
    {
        public Label internetInformationServiceViewCertFriendlyNameTextLabel;
        public Label internetInformationServiceViewCertThumbprintTextLabel;
        public Label internetInformationServiceViewCertIssuedToTextLabel;
        public Label internetInformationServiceViewCertIssuedByTextLabel;
        public Label internetInformationServiceViewCertValidFromTextLabel;

        public ViewCertForm()
        {
            // Row i sits at y = 15 + 25·i, so the five rows land at 15, 40, 65, 90 and 115, with
            // captions at x 12 and values at x 110.
            string[] captions = { "Friendly name:", "Thumbprint:", "Issued to:", "Issued by:", "Valid from:" };
            var values = new Label[captions.Length];
            for (int i = 0; i < captions.Length; i++)
            {
                Controls.Add(new Label { Text = captions[i], Location = new Point(12, 15 + (i * 25)), AutoSize = true });
                Controls.Add(values[i] = new Label { Location = new Point(110, 15 + (i * 25)), Size = new Size(400, 20) });
            }

            // The field order must match the captions array, or a value would show beside the
            // wrong caption.
            internetInformationServiceViewCertFriendlyNameTextLabel = values[0];
            internetInformationServiceViewCertThumbprintTextLabel = values[1];
            internetInformationServiceViewCertIssuedToTextLabel = values[2];
            internetInformationServiceViewCertIssuedByTextLabel = values[3];
            internetInformationServiceViewCertValidFromTextLabel = values[4];
            // DialogResult.OK closes the form when it is shown modally, and AcceptButton lets
            // Enter press this button.
            var close = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(435, 145) };
            Controls.Add(close);
            AcceptButton = close;
            ClientSize = new Size(522, 180);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Certificate";
        }
    }
}
