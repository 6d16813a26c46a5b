/*
 * Builds a fixed-size About dialog in code: a logo, a label with the title, version and package
 * version, and one OK button.
 */
using System.Drawing;
using System.Windows.Forms;
using Galvinia.TraceNetSync.Panel.Properties;

namespace Galvinia.TraceNetSync.Panel.Forms {
    /// <summary>
    /// The Help/About window: the program, its version and the package format it writes.
    /// </summary>
    public class About : Form {
        public About() {
            Text = Resources.aboutToolStripItem;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 170);

            var logo = new PictureBox { Image = Resources.galvinia_logo, SizeMode = PictureBoxSizeMode.Zoom, Bounds = new Rectangle(12, 12, 96, 96) };
            // Index 1 is used twice, so both line breaks come from Environment.NewLine, giving
            // three lines: title, version, package version.
            var text = new Label {
                Bounds = new Rectangle(120, 12, 228, 96),
                Text = string.Format("{0}{1}Version {2}{1}Configuration package (.thrcfg) version {3}",
                                     Resources.applicationTitle, System.Environment.NewLine, Constants.Version, Constants.Thrcfg_version)
            };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(273, 130, 75, 26) };

            Controls.AddRange(new Control[] { logo, text, ok });
            // The same button is both AcceptButton and CancelButton, so Enter and Escape both
            // close the dialog with DialogResult.OK.
            AcceptButton = ok;
            CancelButton = ok;
        }
    }
}
