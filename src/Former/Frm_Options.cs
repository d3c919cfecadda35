/*
 * Builds an options window in code, with a PropertyGrid filling it and a Close button docked at
 * the bottom. Each change the user makes goes straight into the object passed to the constructor,
 * so Close applies nothing. Any saving of that object is left to the caller.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PELBEDOR.SubtitlesMakerProfessional.Former
{
    //////////////////////////—>> Frm_Options
    #region Frm_Options

    /// <summary>
    /// Shows the settings in a PropertyGrid; the grid edits the object it is given.
    /// </summary>
    public class Frm_Options : Form
    {
        private PropertyGrid propertyGrid1;
        private Button button_Close;

        public Frm_Options(object SettingsToEdit)
        {
            this.propertyGrid1 = new PropertyGrid();
            this.button_Close = new Button();
            this.SuspendLayout();
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = DockStyle.Fill;
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.SelectedObject = SettingsToEdit;
            // 
            // button_Close
            // 
            this.button_Close.Dock = DockStyle.Bottom;
            // Close returns OK, and because it is also the cancel button, Enter and Esc both close
            // the window with OK. The result therefore does not tell accept from reject.
            this.button_Close.DialogResult = DialogResult.OK;
            this.button_Close.Name = "button_Close";
            this.button_Close.Text = "Close";
            // 
            // Frm_Options
            // 
            this.AcceptButton = this.button_Close;
            this.CancelButton = this.button_Close;
            this.ClientSize = new Size(400, 500);
            // WinForms docks controls in reverse order of adding, so the bottom-docked button
            // takes its strip first and the grid fills the rest.
            this.Controls.Add(this.propertyGrid1);
            this.Controls.Add(this.button_Close);
            this.Name = "Frm_Options";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Options";
            this.ResumeLayout(false);
        }
    }

    #endregion
}
