/*
 * Holds the user's preferences in fields whose initializers are the defaults: window geometry,
 * splitter positions, column widths, panel visibility, subtitle font and colour, player step
 * values and a list of recent projects. Save writes every field to Settings.xml in the
 * application's startup directory. Load reads that file back over the fields, but only when the
 * root's Version attribute equals the running assembly version. Load only overwrites fields and
 * appends to the recent list, so it is meant to run before the properties are read. AddRecent puts
 * a project first in the recent list and trims the list back to six, while DeleteRecent removes an
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using PELBEDOR.SubtitlesMakerProfessional.Base;

namespace PELBEDOR.SubtitlesMakerProfessional.Core
{
    //////////////////////////————————————>> Settings
    #region Settings

    public class Settings
    {
        /// <summary>
        /// Main window position and size in pixels, saved under Window/Location and Window/Size;
        /// these values stand until Load finds a matching file.
        /// </summary>
        private int _WindowX = 4;
        private int _WindowY = 2;
        private int _WindowH = 733;
        private int _WindowW = 1016;
        /// <summary>
        /// Column widths of the subtitle list, saved together as attributes of one Columns element.
        /// </summary>
        private int _NoColumnSize = 37;
        private int _StartTimeColumnSize = 80;
        private int _EndTimeColumnSize = 78;
        private int _DurationTimeColumnSize = 81;
        private int _TextColumnSize = 100;
        /// <summary>
        /// Splitter distances, each saved as the Dis attribute of its own splitContainerN element.
        /// </summary>
        private int _splitContainer1_Dis = 414;
        private int _splitContainer2_Dis = 112;
        private int _splitContainer3_Dis = 398;
        /// <summary>
        /// Recent project paths, newest first after AddRecent. RecentProjects hands out this same
        /// list object, so changes made through that getter are what Save writes.
        /// </summary>
        private List<string> _Recents = new List<string>();

        /// <summary>
        /// Stored as free text; Load copies whatever string the file holds without checking it.
        /// </summary>
        private string _SliderTick = "Second";
        private string _TimeMode = "Time Span";
        /// <summary>
        /// Visibility flags, each saved as the Mode attribute of an element named like its
        /// property.
        /// </summary>
        private bool _ShowLanguageTracks = false;
        private bool _ShowLeftPanel = false;
        private bool _ShowStatusStrip = true;
        private bool _ShowToolsStrip = true;
        private bool _ShowControls = false;


        /// <summary>
        /// Font of the displayed subtitle, kept as name, size and style values rather than as a
        /// Font object, so building the font is left to callers.
        /// </summary>
        private string _FontName = "Comic Sans MS";
        private int _FontSize = 18;
        private string _FontStyle = "Bold";
        /// <summary>
        /// Saved as its 32-bit ARGB integer; white is 0xFFFFFFFF, which is written as -1.
        /// </summary>
        private Color _ColorOfSubtitle = Color.White;

        private bool _RightToLeft = false;
        private bool _EditSubtitleAfterAdd = true;
        private bool _ShowWizardWhenNewProject = true;
        private bool _KeySensitiveInSearch = true;
        private string _DefaultLanguage = "English";
        private bool _AlwaysCheckMedia = true;
        private bool _WarnWhenId3 = false;

        /// <summary>
        /// Player step values, each saved as the Id attribute of an element named like its
        /// property.
        /// </summary>
        private int _PlayerTimer = 100;
        private int _Farward = 100;
        private int _Rewind = 100;
        private bool _ShowTipOfDay = true;
        /// <summary>
        /// Stored as given; nothing here checks it against a list of tips.
        /// </summary>
        private int _TipOfDayIndex = 10;

        /// <summary>
        /// All defaults come from the field initializers; the constructor reads no file, so saved
        /// values apply only after Load is called.
        /// </summary>
        public Settings()
        {
        }

        public bool ShowTipOfDay
        {
            get
            {
                return _ShowTipOfDay;
            }

            set
            {
                _ShowTipOfDay = value;
            }
        }

        public int TipOfDayIndex
        {
            get
            {
                return _TipOfDayIndex;
            }

            set
            {
                _TipOfDayIndex = value;
            }
        }

        public int Rewind
        {
            get
            {
                return _Rewind;
            }

            set
            {
                _Rewind = value;
            }
        }

        public int Farward
        {
            get
            {
                return _Farward;
            }

            set
            {
                _Farward = value;
            }
        }

        public int PlayerTimer
        {
            get
            {
                return _PlayerTimer;
            }

            set
            {
                _PlayerTimer = value;
            }
        }

        public bool WarnWhenId3
        {
            get
            {
                return _WarnWhenId3;
            }

            set
            {
                _WarnWhenId3 = value;
            }
        }

        public bool AlwaysCheckMedia
        {
            get
            {
                return _AlwaysCheckMedia;
            }

            set
            {
                _AlwaysCheckMedia = value;
            }
        }

        public string DefaultLanguage
        {
            get
            {
                return _DefaultLanguage;
            }

            set
            {
                _DefaultLanguage = value;
            }
        }

        public bool KeySensitiveInSearch
        {
            get
            {
                return _KeySensitiveInSearch;
            }

            set
            {
                _KeySensitiveInSearch = value;
            }
        }

        public bool ShowWizardWhenNewProject
        {
            get
            {
                return _ShowWizardWhenNewProject;
            }

            set
            {
                _ShowWizardWhenNewProject = value;
            }
        }

        public bool EditSubtitleAfterAdd
        {
            get
            {
                return _EditSubtitleAfterAdd;
            }

            set
            {
                _EditSubtitleAfterAdd = value;
            }
        }

        public bool RightToLeft
        {
            get
            {
                return _RightToLeft;
            }

            set
            {
                _RightToLeft = value;
            }
        }

        /// <summary>
        /// MainWindowX and MainWindowY map to the x and y attributes of Location, and
        /// MainWindowWidth and MainWindowHeight map to w and h of Size.
        /// </summary>
        public int MainWindowX
        {
            get
            {
                return _WindowX;
            }

            set
            {
                _WindowX = value;
            }
        }

        public int MainWindowY
        {
            get
            {
                return _WindowY;
            }

            set
            {
                _WindowY = value;
            }
        }

        public int MainWindowWidth
        {
            get
            {
                return _WindowW;
            }

            set
            {
                _WindowW = value;
            }
        }

        public int MainWindowHeight
        {
            get
            {
                return _WindowH;
            }

            set
            {
                _WindowH = value;
            }
        }

        /// <summary>
        /// SplitContainer1 to SplitContainer3 read and write the Dis values without range checks.
        /// </summary>
        public int SplitContainer1
        {
            get
            {
                return _splitContainer1_Dis;
            }

            set
            {
                _splitContainer1_Dis = value;
            }
        }

        public int SplitContainer2
        {
            get
            {
                return _splitContainer2_Dis;
            }

            set
            {
                _splitContainer2_Dis = value;
            }
        }

        public int SplitContainer3
        {
            get
            {
                return _splitContainer3_Dis;
            }

            set
            {
                _splitContainer3_Dis = value;
            }
        }

        public int StartTimeColumnSize
        {
            get
            {
                return _StartTimeColumnSize;
            }

            set
            {
                _StartTimeColumnSize = value;
            }
        }

        public int EndTimeColumnSize
        {
            get
            {
                return _EndTimeColumnSize;
            }

            set
            {
                _EndTimeColumnSize = value;
            }
        }

        public int DurationTimeColumnSize
        {
            get
            {
                return _DurationTimeColumnSize;
            }

            set
            {
                _DurationTimeColumnSize = value;
            }
        }

        public int TextColumnSize
        {
            get
            {
                return _TextColumnSize;
            }

            set
            {
                _TextColumnSize = value;
            }
        }

        /// <summary>
        /// The setter replaces the list object itself; Save then writes the new list, and AddRecent
        /// and Load work on it.
        /// </summary>
        public List<string> RecentProjects
        {
            get
            {
                return _Recents;
            }

            set
            {
                _Recents = value;
            }
        }

        public int NoColumnSize
        {
            get
            {
                return _NoColumnSize;
            }

            set
            {
                _NoColumnSize = value;
            }
        }

        public string SliderTick
        {
            get
            {
                return _SliderTick;
            }

            set
            {
                _SliderTick = value;
            }
        }

        /// <summary>
        /// Holds a mode name as text, saved as the Mode attribute of the TimeMode element.
        /// </summary>
        public string Time_Mode
        {
            get
            {
                return _TimeMode;
            }

            set
            {
                _TimeMode = value;
            }
        }

        /// <summary>
        /// Each Show flag is written as "True" or "False" and read back with Convert.ToBoolean.
        /// </summary>
        public bool ShowLanguageTracks
        {
            get
            {
                return _ShowLanguageTracks;
            }

            set
            {
                _ShowLanguageTracks = value;
            }
        }

        public bool ShowLeftPanel
        {
            get
            {
                return _ShowLeftPanel;
            }

            set
            {
                _ShowLeftPanel = value;
            }
        }

        public bool ShowStatusStrip
        {
            get
            {
                return _ShowStatusStrip;
            }

            set
            {
                _ShowStatusStrip = value;
            }
        }

        public bool ShowToolsStrip
        {
            get
            {
                return _ShowToolsStrip;
            }

            set
            {
                _ShowToolsStrip = value;
            }
        }

        public bool ShowControls
        {
            get
            {
                return _ShowControls;
            }

            set
            {
                _ShowControls = value;
            }
        }

        /// <summary>
        /// The font properties pass their values through unchanged; Load fills all three from one
        /// Font element.
        /// </summary>
        public string FontNameOfSub
        {
            get
            {
                return _FontName;
            }

            set
            {
                _FontName = value;
            }
        }

        public int FontSizeOfSub
        {
            get
            {
                return _FontSize;
            }

            set
            {
                _FontSize = value;
            }
        }

        public string FontStyleOfSub
        {
            get
            {
                return _FontStyle;
            }

            set
            {
                _FontStyle = value;
            }
        }

        /// <summary>
        /// A colour read back by Load is built with Color.FromArgb, so it has the same components
        /// as a named colour such as Color.White but does not compare equal to it with ==.
        /// </summary>
        public Color ColorOfSub
        {
            get
            {
                return _ColorOfSubtitle;
            }

            set
            {
                _ColorOfSubtitle = value;
            }
        }

        public void Save()
        {
            // Overwrites Settings.xml next to the executable on every call. The using declaration
            // closes the file even when an exception stops the writing.
            using XmlWriter xmlWriter = XmlWriter.Create(Main.FileInf.ApplicationStartupDirectory + @"\Settings.xml");
            // Load checks both the root name and its Version attribute. A file whose version
            // differs from the running assembly's is ignored entirely on the next start.
            xmlWriter.WriteStartElement("PELBEDORSubtitlesMakerProSettings");
            xmlWriter.WriteAttributeString("Version", Main.AssemblyWrap.AssemblyVersion);

            //---->> Window
            xmlWriter.WriteStartElement("Window");
            // Window groups location, size, splitters and columns. Load matches children by name
            // only, so this nesting only shapes the file's layout.
            xmlWriter.WriteStartElement("Location");
            xmlWriter.WriteAttributeString("x", _WindowX.ToString());
            xmlWriter.WriteAttributeString("y", _WindowY.ToString());
            xmlWriter.WriteEndElement();
            xmlWriter.WriteStartElement("Size");
            xmlWriter.WriteAttributeString("w", _WindowW.ToString());
            xmlWriter.WriteAttributeString("h", _WindowH.ToString());
            xmlWriter.WriteEndElement();

            // Groups the three splitter elements; each child carries a single Dis attribute.
            xmlWriter.WriteStartElement("splitContainers");
            xmlWriter.WriteStartElement("splitContainer1");
            xmlWriter.WriteAttributeString("Dis", _splitContainer1_Dis.ToString());
            xmlWriter.WriteEndElement();
            xmlWriter.WriteStartElement("splitContainer2");
            xmlWriter.WriteAttributeString("Dis", _splitContainer2_Dis.ToString());
            xmlWriter.WriteEndElement();
            xmlWriter.WriteStartElement("splitContainer3");
            xmlWriter.WriteAttributeString("Dis", _splitContainer3_Dis.ToString());
            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndElement();

            xmlWriter.WriteStartElement("Columns");
            xmlWriter.WriteAttributeString("NoColumnSize", _NoColumnSize.ToString());
            xmlWriter.WriteAttributeString("StartTimeColumnSize", _StartTimeColumnSize.ToString());
            xmlWriter.WriteAttributeString("EndTimeColumnSize", _EndTimeColumnSize.ToString());
            xmlWriter.WriteAttributeString("DurationTimeColumnSize", _DurationTimeColumnSize.ToString());
            xmlWriter.WriteAttributeString("TextColumnSize", _TextColumnSize.ToString());
            xmlWriter.WriteEndElement();


            // Closes Window; every later element is a direct child of the root.
            xmlWriter.WriteEndElement();

            //---->> Recents
            xmlWriter.WriteStartElement("Recents");
            // Writes one Rec element per path in list order, so the newest stays first when Load
            // appends them back.
            foreach (string s in _Recents)
            {
                xmlWriter.WriteStartElement("Rec");
                xmlWriter.WriteAttributeString("pat", s);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
            //---->> SliderTick
            xmlWriter.WriteStartElement("SliderTick");
            xmlWriter.WriteAttributeString("Type", _SliderTick);
            xmlWriter.WriteEndElement();
            //---->> Time Mode
            xmlWriter.WriteStartElement("TimeMode");
            xmlWriter.WriteAttributeString("Mode", _TimeMode);
            xmlWriter.WriteEndElement();
            //---->> Languages
            xmlWriter.WriteStartElement("ShowLanguageTracks");
            // bool.ToString writes "True" or "False", which Convert.ToBoolean reads back without
            // regard to case.
            xmlWriter.WriteAttributeString("Mode", _ShowLanguageTracks.ToString());
            xmlWriter.WriteEndElement();
            //---->> ShowLeftPanel
            xmlWriter.WriteStartElement("ShowLeftPanel");
            xmlWriter.WriteAttributeString("Mode", _ShowLeftPanel.ToString());
            xmlWriter.WriteEndElement();
            //---->> ShowStatusStrip
            xmlWriter.WriteStartElement("ShowStatusStrip");
            xmlWriter.WriteAttributeString("Mode", _ShowStatusStrip.ToString());
            xmlWriter.WriteEndElement();
            //---->> ShowToolsStrip
            xmlWriter.WriteStartElement("ShowToolsStrip");
            xmlWriter.WriteAttributeString("Mode", _ShowToolsStrip.ToString());
            xmlWriter.WriteEndElement();
            //---->> ShowControls
            xmlWriter.WriteStartElement("ShowControls");
            xmlWriter.WriteAttributeString("Mode", _ShowControls.ToString());
            xmlWriter.WriteEndElement();

            //---->> Font
            xmlWriter.WriteStartElement("Font");
            xmlWriter.WriteAttributeString("Name", _FontName);
            xmlWriter.WriteAttributeString("Size", _FontSize.ToString());
            xmlWriter.WriteAttributeString("Style", _FontStyle);
            xmlWriter.WriteEndElement();
            //---->> Color
            xmlWriter.WriteStartElement("Color");
            // The signed ARGB integer keeps alpha and all three channels in one attribute.
            xmlWriter.WriteAttributeString("ARGB", _ColorOfSubtitle.ToArgb().ToString());
            xmlWriter.WriteEndElement();

            //---->> Rewind
            xmlWriter.WriteStartElement("Rewind");
            // Element names and attribute names (Id, Mode, Type, Dis, pat) must match the strings
            // in Load exactly; on a mismatch Load skips the setting and its default stays.
            xmlWriter.WriteAttributeString("Id", _Rewind.ToString());
            xmlWriter.WriteEndElement();
            //---->> Farward
            xmlWriter.WriteStartElement("Farward");
            xmlWriter.WriteAttributeString("Id", _Farward.ToString());
            xmlWriter.WriteEndElement();
            //---->> PlayerTimer
            xmlWriter.WriteStartElement("PlayerTimer");
            xmlWriter.WriteAttributeString("Id", _PlayerTimer.ToString());
            xmlWriter.WriteEndElement();
            //---->> WarnWhenId3
            xmlWriter.WriteStartElement("WarnWhenId3");
            xmlWriter.WriteAttributeString("Id", _WarnWhenId3.ToString());
            xmlWriter.WriteEndElement();
            //---->> AlwaysCheckMedia
            xmlWriter.WriteStartElement("AlwaysCheckMedia");
            xmlWriter.WriteAttributeString("Id", _AlwaysCheckMedia.ToString());
            xmlWriter.WriteEndElement();
            //---->> DefaultLanguage
            xmlWriter.WriteStartElement("DefaultLanguage");
            xmlWriter.WriteAttributeString("Id", _DefaultLanguage);
            xmlWriter.WriteEndElement();
            //---->> KeySensitiveInSearch
            xmlWriter.WriteStartElement("KeySensitiveInSearch");
            xmlWriter.WriteAttributeString("Id", _KeySensitiveInSearch.ToString());
            xmlWriter.WriteEndElement();
            //---->> ShowWizardWhenNewProject
            xmlWriter.WriteStartElement("ShowWizardWhenNewProject");
            xmlWriter.WriteAttributeString("Id", _ShowWizardWhenNewProject.ToString());
            xmlWriter.WriteEndElement();
            //---->> EditSubtitleAfterAdd
            xmlWriter.WriteStartElement("EditSubtitleAfterAdd");
            xmlWriter.WriteAttributeString("Id", _EditSubtitleAfterAdd.ToString());
            xmlWriter.WriteEndElement();
            //---->> RightToLeft
            xmlWriter.WriteStartElement("RightToLeft");
            xmlWriter.WriteAttributeString("Id", _RightToLeft.ToString());
            xmlWriter.WriteEndElement();
            //---->> ShowTipOfDay
            xmlWriter.WriteStartElement("ShowTipOfDay");
            xmlWriter.WriteAttributeString("Id", _ShowTipOfDay.ToString());
            xmlWriter.WriteEndElement();
            //---->> TipOfDayIndex
            xmlWriter.WriteStartElement("TipOfDayIndex");
            xmlWriter.WriteAttributeString("Id", _TipOfDayIndex.ToString());
            xmlWriter.WriteEndElement();

            // Closes the root element, which ends the document.
            xmlWriter.WriteEndElement();

            // Flush and Close end the document explicitly; the using declaration also disposes the
            // writer when the method returns.
            xmlWriter.Flush();
            xmlWriter.Close();
        }

        /// <summary>
        /// Reads Settings.xml if it exists and copies each known element into its field. A missing
        /// file, a different root name or a version mismatch leaves every default untouched. A
        /// malformed number or boolean throws out of Load; the reader is closed all the same.
        /// </summary>
        public void Load()
        {
            // Builds the same path as Save; without a file the method returns with the defaults in
            // place.
            if (File.Exists(Main.FileInf.ApplicationStartupDirectory + @"\Settings.xml"))
            {
                using XmlReader xmlReader = XmlReader.Create(Main.FileInf.ApplicationStartupDirectory + @"\Settings.xml");
                // Relies on the XML declaration that XmlWriter.Create writes by default, so the
                // second Read lands on the root element.
                xmlReader.Read(); //---->> To Read xml version
                xmlReader.Read(); //---->> To Read root element
                if (xmlReader.Name == "PELBEDORSubtitlesMakerProSettings")
                {
                    if (xmlReader.HasAttributes)
                    {
                        // Only an exact string match between this attribute and the running
                        // assembly version lets the loop below run.
                        xmlReader.MoveToAttribute("Version");
                        if (xmlReader.Value == Main.AssemblyWrap.AssemblyVersion)
                        {

                            // Reads every remaining node in document order and tests its name
                            // against each setting. Matching ignores nesting, so an element named
                            // Size or Location anywhere in the file is taken as window geometry. A
                            // setting that appears twice keeps its last value.
                            while (xmlReader.Read())
                            {
                                if (xmlReader.Name == "ShowTipOfDay")
                                {
                                    // MoveToAttribute leaves the reader on the attribute, so Value
                                    // is the attribute's text; Convert.ToBoolean throws
                                    // FormatException for any text other than true or false, in
                                    // any case.
                                    xmlReader.MoveToAttribute("Id");
                                    _ShowTipOfDay = Convert.ToBoolean(xmlReader.Value);
                                }

                                if (xmlReader.Name == "TipOfDayIndex")
                                {
                                    xmlReader.MoveToAttribute("Id");
                                    // Convert.ToInt32 throws FormatException on non-numeric text
                                    // and OverflowException outside the Int32 range.
                                    _TipOfDayIndex = Convert.ToInt32(xmlReader.Value);
                                }

                                if (xmlReader.Name == "Rewind")
                                {
                                    xmlReader.MoveToAttribute("Id");
                                    _Rewind = Convert.ToInt32(xmlReader.Value);
                                }

                                if (xmlReader.Name == "Farward")
                                {
                                    xmlReader.MoveToAttribute("Id");
                                    _Farward = Convert.ToInt32(xmlReader.Value);
                                }

                                if (xmlReader.Name == "PlayerTimer")
                                {
                                    xmlReader.MoveToAttribute("Id");
                                    _PlayerTimer = Convert.ToInt32(xmlReader.Value);
                                }

                                if (xmlReader.Name == "WarnWhenId3")
                                {
                                    xmlReader.MoveToAttribute("Id");
                                    _WarnWhenId3 = Convert.ToBoolean(xmlReader.Value);
                                }

                                if (xmlReader.Name == "AlwaysCheckMedia")
                                {
                                    xmlReader.MoveToAttribute("Id");
                                    _AlwaysCheckMedia = Convert.ToBoolean(xmlReader.Value);
                                }

                                if (xmlReader.Name == "DefaultLanguage")
                                {
                                    xmlReader.MoveToAttribute("Id");
                                    _DefaultLanguage = xmlReader.Value;
                                }

                                if (xmlReader.Name == "KeySensitiveInSearch")
                                {
                                    xmlReader.MoveToAttribute("Id");
                                    _KeySensitiveInSearch = Convert.ToBoolean(xmlReader.Value);
                                }

                                if (xmlReader.Name == "ShowWizardWhenNewProject")
                                {
                                    xmlReader.MoveToAttribute("Id");
                                    _ShowWizardWhenNewProject = Convert.ToBoolean(xmlReader.Value);
                                }

                                if (xmlReader.Name == "EditSubtitleAfterAdd")
                                {
                                    xmlReader.MoveToAttribute("Id");
                                    _EditSubtitleAfterAdd = Convert.ToBoolean(xmlReader.Value);
                                }

                                if (xmlReader.Name == "RightToLeft")
                                {
                                    xmlReader.MoveToAttribute("Id");
                                    _RightToLeft = Convert.ToBoolean(xmlReader.Value);
                                }

                                if (xmlReader.Name == "Font")
                                {
                                    // All three font attributes are read from the one element, and
                                    // Size must parse as an integer.
                                    xmlReader.MoveToAttribute("Name");
                                    _FontName = xmlReader.Value;
                                    xmlReader.MoveToAttribute("Size");
                                    _FontSize = Convert.ToInt32(xmlReader.Value);
                                    xmlReader.MoveToAttribute("Style");
                                    _FontStyle = xmlReader.Value;
                                }

                                if (xmlReader.Name == "Color")
                                {
                                    xmlReader.MoveToAttribute("ARGB");
                                    // Reverses Save: the signed ARGB integer becomes a Color, e.g.
                                    // -1 gives opaque white.
                                    _ColorOfSubtitle = Color.FromArgb(Convert.ToInt32(xmlReader.Value));
                                }

                                if (xmlReader.Name == "ShowControls")
                                {
                                    xmlReader.MoveToAttribute("Mode");
                                    _ShowControls = Convert.ToBoolean(xmlReader.Value);
                                }

                                if (xmlReader.Name == "ShowToolsStrip")
                                {
                                    xmlReader.MoveToAttribute("Mode");
                                    _ShowToolsStrip = Convert.ToBoolean(xmlReader.Value);
                                }

                                if (xmlReader.Name == "ShowStatusStrip")
                                {
                                    xmlReader.MoveToAttribute("Mode");
                                    _ShowStatusStrip = Convert.ToBoolean(xmlReader.Value);
                                }

                                if (xmlReader.Name == "ShowLeftPanel")
                                {
                                    xmlReader.MoveToAttribute("Mode");
                                    _ShowLeftPanel = Convert.ToBoolean(xmlReader.Value);
                                }

                                if (xmlReader.Name == "ShowLanguageTracks")
                                {
                                    xmlReader.MoveToAttribute("Mode");
                                    _ShowLanguageTracks = Convert.ToBoolean(xmlReader.Value);
                                }

                                if (xmlReader.Name == "TimeMode")
                                {
                                    xmlReader.MoveToAttribute("Mode");
                                    _TimeMode = xmlReader.Value;
                                }

                                if (xmlReader.Name == "SliderTick")
                                {
                                    xmlReader.MoveToAttribute("Type");
                                    _SliderTick = xmlReader.Value;
                                }

                                // Each Rec appends to the list the object already holds, so loaded
                                // paths follow any that are already present, in file order.
                                if (xmlReader.Name == "Rec")
                                {
                                    xmlReader.MoveToAttribute("pat");
                                    _Recents.Add(xmlReader.Value);
                                }

                                // All five widths come from attributes of the single Columns
                                // element, each parsed as an integer.
                                if (xmlReader.Name == "Columns")
                                {
                                    xmlReader.MoveToAttribute("NoColumnSize");
                                    _NoColumnSize = Convert.ToInt32(xmlReader.Value);
                                    xmlReader.MoveToAttribute("StartTimeColumnSize");
                                    _StartTimeColumnSize = Convert.ToInt32(xmlReader.Value);
                                    xmlReader.MoveToAttribute("EndTimeColumnSize");
                                    _EndTimeColumnSize = Convert.ToInt32(xmlReader.Value);
                                    xmlReader.MoveToAttribute("DurationTimeColumnSize");
                                    _DurationTimeColumnSize = Convert.ToInt32(xmlReader.Value);
                                    xmlReader.MoveToAttribute("TextColumnSize");
                                    _TextColumnSize = Convert.ToInt32(xmlReader.Value);
                                }

                                if (xmlReader.Name == "splitContainer3")
                                {
                                    xmlReader.MoveToAttribute("Dis");
                                    _splitContainer3_Dis = Convert.ToInt32(xmlReader.Value);
                                }
                                if (xmlReader.Name == "splitContainer2")
                                {
                                    xmlReader.MoveToAttribute("Dis");
                                    _splitContainer2_Dis = Convert.ToInt32(xmlReader.Value);
                                }
                                if (xmlReader.Name == "splitContainer1")
                                {
                                    xmlReader.MoveToAttribute("Dis");
                                    _splitContainer1_Dis = Convert.ToInt32(xmlReader.Value);
                                }
                                // x and y are read one after the other from the same Location
                                // element.
                                if (xmlReader.Name == "Location")
                                {
                                    xmlReader.MoveToAttribute("x");
                                    _WindowX = Convert.ToInt32(xmlReader.Value);

                                    xmlReader.MoveToAttribute("y");
                                    _WindowY = Convert.ToInt32(xmlReader.Value);
                                }
                                if (xmlReader.Name == "Size")
                                {
                                    xmlReader.MoveToAttribute("w");
                                    _WindowW = Convert.ToInt32(xmlReader.Value);

                                    xmlReader.MoveToAttribute("h");
                                    _WindowH = Convert.ToInt32(xmlReader.Value);
                                }
                            }
                        }
                    }
                }
                // Close ends reading here; the using declaration also disposes the reader when the
                // block ends.
                xmlReader.Close();
            }
        }

        /// <summary>
        /// Moves a project to the front of the recent list: every equal entry is removed, the path
        /// is inserted at index 0, and the list is trimmed to six. With A,B,C,D,E,F, adding D gives
        /// D,A,B,C,E,F. Adding G gives G,A,B,C,D,E,F and then drops F.
        /// </summary>
        public void AddRecent(string RecentProjectToAdd)
        {
            for (int ii = 0; ii < _Recents.Count; ii++)
            {
                // The comparison is ordinal and case-sensitive, so two spellings of one path that
                // differ only in case stay separate entries.
                if (_Recents[ii] == RecentProjectToAdd)
                {
                    _Recents.Remove(RecentProjectToAdd);
                    // A removal shifts the indices, so the scan restarts at index 0 (the loop's
                    // increment turns -1 into 0). This way every duplicate is removed, not just
                    // the first.
                    ii = -1;
                }
            }
            _Recents.Insert(0, RecentProjectToAdd);
            // Only the item at index 6 is removed, so a list that started with more than six
            // entries, for example one set through RecentProjects, stays longer than six.
            if (_Recents.Count > 6)
            {
                _Recents.RemoveAt(6);
            }
        }

        /// <summary>
        /// Removes only the first equal entry, using the same case-sensitive comparison; a path not
        /// in the list changes nothing.
        /// </summary>
        public void DeleteRecent(string RecentProjectToDelete)
        {
            _Recents.Remove(RecentProjectToDelete);
        }
    }

    #endregion
}
