/*
 * Form that asks for the Galactineers folder, with a text box and OK and Cancel buttons laid out
 * left to right, and exposes the typed text through PathToGalactineers.
 */
using System.Windows.Forms;

namespace GalactineersMissionVSIX
{
    public class SteamPathDialog : Form
    {
        private TextBox _pathTextBox = new TextBox { Width = 278 };

        public SteamPathDialog()
        {
            Text = "Path to Galactineers";
            // When the form is shown with ShowDialog, clicking either button closes it and returns
            // this DialogResult.
            var okButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            AcceptButton = okButton;
            CancelButton = cancelButton;
            Controls.Add(new FlowLayoutPanel { Dock = DockStyle.Fill, Controls = { _pathTextBox, okButton, cancelButton } });
        }

        /// <summary>
        /// Raw text, neither trimmed nor checked, so it may be empty.
        /// </summary>
        public string PathToGalactineers => _pathTextBox.Text;
    }
}
