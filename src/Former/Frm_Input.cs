/*
 * Builds a fixed dialog in code with one label and text box per entry in Labels, stacked from the
 * top, and OK and Cancel buttons below them. The caller shows it modally and, after OK, reads the
 * edited texts from Values in the same order as Labels. AskText wraps this for a single field.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PELBEDOR.SubtitlesMakerProfessional.Former
{
    //////////////////////////—>> Frm_Input
    #region Frm_Input

    /// <summary>
    /// The program's one small dialog that asks text: a label and a text box per field, OK and
    /// Cancel. The last field takes several lines when MultilineLast is set.
    /// </summary>
    public class Frm_Input : Form
    {
        /// <summary>
        /// Holds one box per label, in the same order as Labels, and Values reads from them.
        /// </summary>
        private TextBox[] _Boxes;
        private Button button_OK;
        private Button button_Cancel;

        public Frm_Input(string Caption, string[] Labels, string[] Values, bool MultilineLast)
        {
            this.Text = Caption;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            // Values must have at least as many entries as Labels, because each box takes
            // Values[ii].
            _Boxes = new TextBox[Labels.Length];
            int Top = 10;
            for (int ii = 0; ii < Labels.Length; ii++)
            {
                Label FieldLabel = new Label();
                FieldLabel.Text = Labels[ii];
                // The 3-pixel offset lines the label text up with the text inside the box.
                FieldLabel.Location = new Point(10, Top + 3);
                FieldLabel.Size = new Size(90, 20);
                TextBox Box = new TextBox();
                Box.Name = "textBox" + ii.ToString();
                Box.Location = new Point(105, Top);
                Box.Size = new Size(250, 20);
                Box.Text = Values[ii];
                // Only the last field can be multiline. At 80 high, it pushes the buttons down
                // through Top.
                if (MultilineLast && ii == Labels.Length - 1)
                {
                    Box.Multiline = true;
                    // AcceptsReturn makes Enter add a new line in this box instead of pressing OK.
                    Box.AcceptsReturn = true;
                    Box.ScrollBars = ScrollBars.Vertical;
                    Box.Size = new Size(250, 80);
                }
                _Boxes[ii] = Box;
                this.Controls.Add(FieldLabel);
                this.Controls.Add(Box);
                // Top advances by the box's real height plus 8. If each box is 20 high, two fields
                // put the buttons at 10 + 28 + 28 + 4 = 70.
                Top += Box.Height + 8;
            }
            this.button_OK = new Button();
            this.button_OK.Text = "OK";
            this.button_OK.DialogResult = DialogResult.OK;
            // OK at x 199 and Cancel at 280 end the two 75-wide buttons inside the 365-wide client
            // area.
            this.button_OK.Location = new Point(199, Top + 4);
            this.button_Cancel = new Button();
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            this.button_Cancel.Location = new Point(280, Top + 4);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            // The 38 pixels below Top fit the buttons, which start 4 below it.
            this.ClientSize = new Size(365, Top + 38);
        }

        public string[] Values
        {
            get
            {
                string[] Texts = new string[_Boxes.Length];
                for (int ii = 0; ii < _Boxes.Length; ii++)
                {
                    Texts[ii] = _Boxes[ii].Text;
                }
                return Texts;
            }
        }

        /// <summary>
        /// Asks one line of text; null when the user cancels.
        /// </summary>
        public static string AskText(string Caption, string Label, string Value)
        {
            Frm_Input Input = new Frm_Input(Caption, new string[] { Label }, new string[] { Value }, false);
            // Any result other than OK, including closing the window, counts as cancel.
            if (Input.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            return Input.Values[0];
        }
    }

    #endregion
}
