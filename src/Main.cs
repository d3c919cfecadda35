/*
 * Holds the application's shared objects and global state as static fields, created when the class
 * is first used, and exposes them through properties. StartUpPath stays empty until
 * LoadApplicationStartUpPath runs, and the format list stays empty until LoadFormatList runs.
 * Close saves settings through MainForm when one is set, raises the Closed flag and exits the
 * application.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PELBEDOR.SubtitlesMakerProfessional.Base;
using PELBEDOR.SubtitlesMakerProfessional.Former;
using PELBEDOR.SubtitlesMakerProfessional.Formats;
using PELBEDOR.SubtitlesMakerProfessional.Tags;

namespace PELBEDOR.SubtitlesMakerProfessional.Core
{
    public static class Main
    {
        private static AssemblyWrapper _AssemblyWrap = new AssemblyWrapper();
        private static Filer _Filer = new Filer();
        private static ExceptionsManager _ExMan = new ExceptionsManager();
        private static Settings _Settings = new Settings();
        private static Project _CurrentProject = new Project();
        private static List<ISubtitleFormat> _SubFormats = new List<ISubtitleFormat>();
        /// <summary>
        /// Empty until LoadApplicationStartUpPath copies Application.StartupPath into it.
        /// </summary>
        private static string _StartUpPath = "";
        private static bool _Closed = false;
        /// <summary>
        /// Null until assigned through MainForm; while it is null, Close skips saving settings.
        /// </summary>
        private static Frm_Main _MainForm;
        public static string StartUpPath
        {
            get
            {
                return _StartUpPath;
            }
        }
        public static AssemblyWrapper AssemblyWrap
        {
            get
            {
                return _AssemblyWrap;
            }
        }
        public static Filer FileInf
        {
            get
            {
                return _Filer;
            }
        }
        public static ExceptionsManager ExManager
        {
            get
            {
                return _ExMan;
            }
        }
        public static Frm_Main MainForm
        {
            get
            {
                return _MainForm;
            }
            set
            {
                _MainForm = value;
            }
        }
        /// <summary>
        /// Settings are saved before Application.Exit is called, and Closed is set before it too,
        /// so code running during shutdown can read the flag.
        /// </summary>
        public static void Close()
        {
            if (_MainForm != null)
            {
                _MainForm.SaveSettings();
            }            
            _Closed = true;
            Application.Exit();
        }
        public static Settings Setting
        {
            get
            {
                return _Settings;
            }
        }
        /// <summary>
        /// Becomes true only inside Close and is never reset.
        /// </summary>
        public static bool Closed
        {
            get
            {
                return _Closed;
            }
        }
        /// <summary>
        /// Starts as a freshly constructed Project and can be replaced through the setter.
        /// </summary>
        public static Project CurrentProject
        {
            get
            {
                return _CurrentProject;
            }
            set
            {
                _CurrentProject = value;
            }
        }
        /// <summary>
        /// Returns the shared list itself, so changes made by callers affect every other user.
        /// </summary>
        public static List<ISubtitleFormat> SubtitleFormatsList
        {
            get
            {
                return _SubFormats;
            }
        }
        /// <summary>
        /// Appends every format from a new FormatsMain without clearing the list first, so a second
        /// call adds each format again.
        /// </summary>
        public static void LoadFormatList()
        {
            FormatsMain F = new FormatsMain();
            foreach (ISubtitleFormat sF in F.GetFormatsList())
            {
                _SubFormats.Add(sF);
            }
        }
        public static void LoadApplicationStartUpPath()
        {
            _StartUpPath = Application.StartupPath;
        }
    }
}
