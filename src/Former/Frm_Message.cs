/*
 * Lays out a message dialog in code. The icon sits on the left, the text is measured to wrap at
 * 400 pixels beside it, and one button per result is placed under both, aligned to the right. The
 * window widens to fit the widest of the text, the row of buttons and the caption. ShowDialog
 * returns the DialogResult of the button that was pressed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PELBEDOR.SubtitlesMakerProfessional.Former
{
    //////////////////////////—>> Frm_Message
    #region Frm_Message

    /// <summary>
    /// The program's own message window that MSGBox shows: the caption, the icon of the type, the
    /// text and the buttons. Enter presses the first button; Esc answers Cancel, or closes an
    /// OK-only message.
    /// </summary>
    public class Frm_Message : Form
    {
        private PictureBox pictureBox_Icon;
        private Label label_Text;

        public Frm_Message(string Text, string Caption, MessageButtons Buttons, MessageType Type)
        {
            this.Text = Caption;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.pictureBox_Icon = new PictureBox();
            this.pictureBox_Icon.Location = new Point(12, 12);
            this.pictureBox_Icon.Size = new Size(32, 32);
            this.pictureBox_Icon.Image = GetIcon(Type).ToBitmap();
            // A width of 400 with a height of 0 makes the measurement wrap at 400 and grow as tall
            // as needed. The small padding that follows keeps the label from clipping.
            Size TextSize = TextRenderer.MeasureText(Text, this.Font, new Size(400, 0), TextFormatFlags.WordBreak);
            TextSize = new Size(TextSize.Width + 6, TextSize.Height + 4);
            this.label_Text = new Label();
            this.label_Text.Location = new Point(56, 14);
            this.label_Text.Size = TextSize;
            this.label_Text.Text = Text;
            this.Controls.Add(this.pictureBox_Icon);
            this.Controls.Add(this.label_Text);

            // Ok, and any value not listed below, gives a single OK button.
            DialogResult[] Results = new DialogResult[] { DialogResult.OK };
            switch (Buttons)
            {
                case MessageButtons.OkCancel:
                    Results = new DialogResult[] { DialogResult.OK, DialogResult.Cancel };
                    break;
                case MessageButtons.YesNo:
                    Results = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                    break;
                case MessageButtons.YesNoCancel:
                    Results = new DialogResult[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                    break;
            }
            // The buttons sit 14 below the taller of the text and the icon. For example, text 45
            // high gives Top = 14 + 45 + 14 = 73.
            int Top = 14 + System.Math.Max(TextSize.Height, 32) + 14;
            // Each button takes 75 pixels plus a 6-pixel gap, hence 81. Three buttons therefore
            // need 255 pixels, which is compared with the text width plus its 68 pixels of margin.
            int Width = System.Math.Max(56 + TextSize.Width + 12, Results.Length * 81 + 12);
            // The caption width plus 100 leaves room for the title bar's buttons, so a long
            // caption also widens the window.
            Width = System.Math.Max(Width, TextRenderer.MeasureText(Caption, SystemFonts.CaptionFont).Width + 100);
            for (int ii = 0; ii < Results.Length; ii++)
            {
                Button ResultButton = new Button();
                ResultButton.Name = "button_" + Results[ii].ToString();
                // The button's text is the enum name, for example "Yes".
                ResultButton.Text = Results[ii].ToString();
                ResultButton.DialogResult = Results[ii];
                ResultButton.Size = new Size(75, 23);
                // Buttons are placed from the right edge. With 3 buttons and a Width of 300, x is
                // 57, 138 and 219, and the last one ends 6 pixels short of the edge.
                ResultButton.Location = new Point(Width - (Results.Length - ii) * 81, Top);
                this.Controls.Add(ResultButton);
                if (ii == 0)
                {
                    this.AcceptButton = ResultButton;
                    this.ActiveControl = ResultButton;
                }
                // For Ok, the only button also serves as the cancel button. YesNo gets no cancel
                // button, so Esc has no effect there.
                if (Results[ii] == DialogResult.Cancel || Buttons == MessageButtons.Ok)
                {
                    this.CancelButton = ResultButton;
                }
            }
            // The 35 pixels below Top fit the 23-high buttons with a margin.
            this.ClientSize = new Size(Width, Top + 35);
        }

        /// <summary>
        /// Information, and any value not listed, falls back to the information icon.
        /// </summary>
        private static Icon GetIcon(MessageType Type)
        {
            switch (Type)
            {
                case MessageType.Error:
                    return SystemIcons.Error;
                case MessageType.Warning:
                    return SystemIcons.Warning;
                case MessageType.Question:
                    return SystemIcons.Question;
            }
            return SystemIcons.Information;
        }
    }

    #endregion
}
