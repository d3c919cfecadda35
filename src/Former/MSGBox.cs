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
    /// Every message to the user goes through here, in the program's own message window.
    /// </summary>
    public static class MSGBox
    {
        public static DialogResult ShowMessage(string Text, string Caption, MessageButtons Buttons, MessageType Type)
        {
            using (Frm_Message Message = new Frm_Message(Text, Caption, Buttons, Type))
            {
                return Message.ShowDialog();
            }
        }
    }

    #endregion
}
