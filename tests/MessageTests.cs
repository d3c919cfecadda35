/*
 * Answers the program's MSGBox and the tip-of-day window from the keyboard. Key messages are fed
 * to the open dialog's focused control through PreProcessMessage, and the tests check the
 * DialogResult each key gives.
 */
using System;
using System.Windows.Forms;
using PELBEDOR.SubtitlesMakerProfessional.Core;
using PELBEDOR.SubtitlesMakerProfessional.Former;
using Xunit;

namespace PELBEDOR.SubtitlesMakerProfessional.Tests
{
    /// <summary>
    /// The program's own message window, answered from the keyboard.
    /// </summary>
    public class MessageTests
    {
        /// <summary>
        /// These are the Win32 message ids for a key press and a typed character.
        /// </summary>
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_CHAR = 0x0102;

        /// <summary>
        /// Types Letters into the message that opens, as its message loop hands them on, then
        /// presses Pressed; a message that they leave open is aborted.
        /// </summary>
        private static Func<Form, bool> Typing(string Letters, params Keys[] Pressed)
        {
            // Sends to the dialog's active control, or to the dialog itself when no control is
            // active. Each letter goes as WM_CHAR and each key as WM_KEYDOWN, through
            // PreProcessMessage, so dialog-key handling such as Enter and Escape applies. If no
            // key closed the dialog, setting DialogResult to Abort closes a modal form, so the
            // test cannot hang.
            return Dialog =>
            {
                Control Target = Dialog.ActiveControl ?? Dialog;
                foreach (char Letter in Letters)
                {
                    Message Typed = Message.Create(Target.Handle, WM_CHAR, (IntPtr)Letter, IntPtr.Zero);
                    Target.PreProcessMessage(ref Typed);
                }
                foreach (Keys Key in Pressed)
                {
                    Message Down = Message.Create(Target.Handle, WM_KEYDOWN, (IntPtr)Key, IntPtr.Zero);
                    Target.PreProcessMessage(ref Down);
                }
                if (Dialog.DialogResult == DialogResult.None)
                {
                    Dialog.DialogResult = DialogResult.Abort;
                }
                return true;
            };
        }

        /// <summary>
        /// Shows one question with the given buttons, presses the keys, and returns what
        /// ShowMessage returned; it stays None if the call never returns a value.
        /// </summary>
        private static DialogResult Answer(MessageButtons Buttons, params Keys[] Pressed)
        {
            DialogResult Result = DialogResult.None;
            Ui.WithDialogs(() => Result = MSGBox.ShowMessage("Go on?", "Question", Buttons, MessageType.Question), Typing("", Pressed));
            return Result;
        }

        [Fact]
        public void TypingIntoTheTipOfDayLeavesTheProgramRunningAndEnterClosesIt()
        {
            Frm_Main Form = Ui.NewWindow();
            Form Tip = null;
            // Keeps the dialog so its result can be checked afterwards. Typing "hi" must not end
            // the program, and Enter must close the tip with OK.
            Ui.WithDialogs(() => Ui.Click(Form, "tipOfDayToolStripMenuItem_Click"), Dialog => { Tip = Dialog; return Typing("hi", Keys.Enter)(Dialog); });
            Assert.Equal(DialogResult.OK, Tip.DialogResult);
            Assert.True(Form.Visible);
            Form.Dispose();
        }

        [Fact]
        public void EscAnswersCancelClosesAnOkMessageAndLeavesAYesNoQuestion()
        {
            // Escape answers Cancel when there is a Cancel button and closes an Ok-only message
            // with OK. It leaves a Yes/No question open, and the Enter that follows answers Yes.
            Assert.Equal(DialogResult.Cancel, Answer(MessageButtons.YesNoCancel, Keys.Escape));
            Assert.Equal(DialogResult.OK, Answer(MessageButtons.Ok, Keys.Escape));
            Assert.Equal(DialogResult.Yes, Answer(MessageButtons.YesNo, Keys.Escape, Keys.Enter));
        }
    }
}
