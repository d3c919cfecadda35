/*
 * Builds a resizable help window in code around a single read-only multiline text box that fills
 * it. The start position is kept in a field until the window is shown, because selecting and
 * scrolling only take effect once the text box exists on screen with its size.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PELBEDOR.SubtitlesMakerProfessional.Former
{
    //////////////////////////—>> Frm_Help
    #region Frm_Help

    /// <summary>
    /// A small read-only window that shows the help text from the character at StartAt.
    /// </summary>
    public class Frm_Help : Form
    {
        private TextBox textBox_Help;
        /// <summary>
        /// A character index into the help text, saved by the constructor for the Shown handler.
        /// </summary>
        private int _StartAt = 0;

        public Frm_Help(string HelpText, int StartAt)
        {
            _StartAt = StartAt;
            this.textBox_Help = new TextBox();
            this.SuspendLayout();
            // 
            // textBox_Help
            // 
            this.textBox_Help.Dock = DockStyle.Fill;
            this.textBox_Help.Multiline = true;
            this.textBox_Help.Name = "textBox_Help";
            this.textBox_Help.ReadOnly = true;
            this.textBox_Help.ScrollBars = ScrollBars.Vertical;
            this.textBox_Help.Text = HelpText;
            // 
            // Frm_Help
            // 
            this.ClientSize = new Size(520, 420);
            this.Controls.Add(this.textBox_Help);
            this.Name = "Frm_Help";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Help";
            this.Shown += new System.EventHandler(this.Frm_Help_Shown);
            this.ResumeLayout(false);
        }

        private void Frm_Help_Shown(object sender, System.EventArgs e)
        {
            // A zero-length selection puts the caret at StartAt without highlighting anything, and
            // ScrollToCaret then brings that spot into view.
            textBox_Help.SelectionStart = _StartAt;
            textBox_Help.SelectionLength = 0;
            textBox_Help.ScrollToCaret();
        }
    }

    #endregion
}
