using System.Windows.Forms;

namespace PELBEDOR.SubtitlesMakerProfessional.Former
{
    //////////////////////////—>> MessageButtons
    #region MessageButtons

    public enum MessageButtons
    {
        Ok,
        OkCancel,
        YesNo,
        YesNoCancel
    }

    #endregion

    //////////////////////////—>> MessageType
    #region MessageType

    public enum MessageType
    {
        Error,
        Warning,
        Information,
        Question
    }

    #endregion

    //////////////////////////—>> MSGBox
    #region MSGBox

    /// <summary>
    /// Every message to the user goes through here, over MessageBox.
    /// </summary>
    public static class MSGBox
    {
        public static DialogResult ShowMessage(string Text, string Caption, MessageButtons Buttons, MessageType Type)
        {
            MessageBoxButtons BoxButtons = MessageBoxButtons.OK;
            switch (Buttons)
            {
                case MessageButtons.OkCancel:
                    BoxButtons = MessageBoxButtons.OKCancel;
                    break;
                case MessageButtons.YesNo:
                    BoxButtons = MessageBoxButtons.YesNo;
                    break;
                case MessageButtons.YesNoCancel:
                    BoxButtons = MessageBoxButtons.YesNoCancel;
                    break;
            }
            MessageBoxIcon BoxIcon = MessageBoxIcon.Information;
            switch (Type)
            {
                case MessageType.Error:
                    BoxIcon = MessageBoxIcon.Error;
                    break;
                case MessageType.Warning:
                    BoxIcon = MessageBoxIcon.Warning;
                    break;
                case MessageType.Question:
                    BoxIcon = MessageBoxIcon.Question;
                    break;
            }
            return MessageBox.Show(Text, Caption, BoxButtons, BoxIcon);
        }
    }

    #endregion
}
