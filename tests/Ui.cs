using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PELBEDOR.SubtitlesMakerProfessional.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PELBEDOR.SubtitlesMakerProfessional.Tests
{
    /// <summary>
    /// Drives the main window as a user would: its handlers, and the dialogs they open.
    /// </summary>
    public static class Ui
    {
        public const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// A fresh settings folder and defaults, then a new main window as the start makes it.
        /// </summary>
        public static Frm_Main NewWindow()
        {
            string Folder = Path.Combine(Path.GetTempPath(), "psmp-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            typeof(Main).GetField("_StartUpPath", Any).SetValue(null, Folder);
            typeof(Main).GetField("_Settings", Any).SetValue(null, new Settings());
            typeof(Main).GetField("_Closed", Any).SetValue(null, false);
            typeof(Main).GetField("_CurrentProject", Any).SetValue(null, new PELBEDOR.SubtitlesMakerProfessional.Base.Project());
            if (Main.SubtitleFormatsList.Count == 0)
            {
                Main.LoadFormatList();
            }
            Main.Setting.ShowTipOfDay = false;
            Main.Setting.ShowWizardWhenNewProject = false;
            Main.Setting.EditSubtitleAfterAdd = false;
            Frm_Main Form = new Frm_Main();
            Main.MainForm = Form;
            Form.Show();
            Application.DoEvents();
            return Form;
        }

        public static T Get<T>(object Owner, string Name)
        {
            return (T)Owner.GetType().GetField(Name, Any).GetValue(Owner);
        }

        /// <summary>
        /// Calls a private method of the window, such as a handler with (null, EventArgs.Empty).
        /// </summary>
        public static object Call(object Owner, string Name, params object[] Arguments)
        {
            try
            {
                return Owner.GetType().GetMethod(Name, Any).Invoke(Owner, Arguments);
            }
            catch (TargetInvocationException Ex)
            {
                throw Ex.InnerException;
            }
        }

        public static void Click(Frm_Main Form, string Handler)
        {
            Call(Form, Handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs Act and answers each dialog it opens, in turn, with the next of Answers; returns the
        /// captions of the dialogs that were answered.
        /// </summary>
        public static List<string> WithDialogs(Action Act, params Func<Form, bool>[] Answers)
        {
            List<string> Seen = new List<string>();
            Queue<Func<Form, bool>> Pending = new Queue<Func<Form, bool>>(Answers);
            List<Form> Before = new List<Form>();
            foreach (Form Open in Application.OpenForms)
            {
                Before.Add(Open);
            }
            Timer Watch = new Timer();
            Watch.Interval = 50;
            Watch.Tick += (Sender, Args) =>
            {
                foreach (Form Open in Application.OpenForms)
                {
                    if (!Before.Contains(Open) && Open.Visible && Open.Modal && Pending.Count > 0)
                    {
                        Seen.Add(Open.Text);
                        Pending.Dequeue()(Open);
                        return;
                    }
                }
            };
            Watch.Start();
            try
            {
                Act();
            }
            finally
            {
                Watch.Stop();
                Watch.Dispose();
            }
            Assert.Empty(Pending);
            return Seen;
        }

        /// <summary>
        /// Answers a message box or dialog with a result.
        /// </summary>
        public static Func<Form, bool> Press(DialogResult Result)
        {
            return Dialog => { Dialog.DialogResult = Result; return true; };
        }

        /// <summary>
        /// Fills the text boxes of the input dialog in order and presses OK.
        /// </summary>
        public static Func<Form, bool> Type(params string[] Texts)
        {
            return Dialog =>
            {
                for (int ii = 0; ii < Texts.Length; ii++)
                {
                    Dialog.Controls.Find("textBox" + ii.ToString(), false)[0].Text = Texts[ii];
                }
                Dialog.DialogResult = DialogResult.OK;
                return true;
            };
        }
    }
}
