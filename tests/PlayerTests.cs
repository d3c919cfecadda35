/*
 * Tests the main window's player on silent WAV files made by Media.Wav. It covers loading media
 * through the private ChangeMedia, the playback buttons, the timeline, volume and mute, marks,
 * hold-to-add and the subtitle font dialog. Time is mostly driven by setting
 * MainPlayer.CurrentPosition and calling timer1_Player_Tick by hand instead of waiting on the
 * timer. Only the play/pause test sleeps in real time.
 */
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using PELBEDOR.SubtitlesMakerProfessional.Base;
using PELBEDOR.SubtitlesMakerProfessional.Controls;
using PELBEDOR.SubtitlesMakerProfessional.Core;
using Xunit;

namespace PELBEDOR.SubtitlesMakerProfessional.Tests
{
    /// <summary>
    /// The player: media, playback, timeline, volume, marks and quick add.
    /// </summary>
    public class PlayerTests
    {
        /// <summary>
        /// Creates a new project and loads a WAV of the given length in seconds, so player state
        /// and a track are ready.
        /// </summary>
        private static Frm_Main WithMedia(double Seconds)
        {
            Frm_Main Form = Ui.NewWindow();
            Ui.Click(Form, "newToolStripMenuItem_Click");
            Ui.Call(Form, "ChangeMedia", Media.Wav(Seconds));
            return Form;
        }

        private static MainPlayer Player(Frm_Main Form)
        {
            return Ui.Get<MainPlayer>(Form, "mainPlayer1");
        }

        [Fact]
        public void ChangeMediaLoadsItAndShowsItsDuration()
        {
            Frm_Main Form = WithMedia(30);
            Assert.EndsWith(".wav", Main.CurrentProject.MediaFile);
            // A 30 s file shows as "00:00:30.000" and "30.000". The timeline maximum is in
            // milliseconds: 30 × 1000 = 30000.
            Assert.Equal("00:00:30.000", Ui.Get<ToolStripLabel>(Form, "TimeLable_Duration").Text);
            Assert.Equal("30.000", Ui.Get<ToolStripLabel>(Form, "TimeLable_DurationSec").Text);
            Assert.Equal(30000, Ui.Get<TrackBar>(Form, "trackBar_TimeLine").Maximum);
            // The scale has 11 labels in columns, each a tenth of the duration apart: column 1
            // shows 3 s and column 10 shows 30 s. Labels are placed by their column because
            // Controls order need not follow the columns.
            TableLayoutPanel Scale = Ui.Get<TableLayoutPanel>(Form, "tableLayoutPanel1");
            string[] Texts = new string[11];
            foreach (Control Label in Scale.Controls)
            {
                Texts[Scale.GetPositionFromControl(Label).Column] = Label.Text;
            }
            Assert.Equal("00:00:00.000", Texts[0]);
            Assert.Equal("00:00:03.000", Texts[1]);
            Assert.Equal("00:00:30.000", Texts[10]);
            Assert.True(Ui.Get<ToolStripButton>(Form, "SetAsEndtoolStripButton15").Enabled);
            Assert.False(Ui.Get<ToolStripButton>(Form, "toolStripButton1").Enabled);
            Assert.Equal("Change media", Ui.Get<ListBox>(Form, "listBox_Events").SelectedItem);
            Assert.Equal("Media properties", Ui.WithDialogs(() => Ui.Click(Form, "toolStripButton27_Click"), Ui.Press(DialogResult.OK))[0]);
            // After seeking to 4 s, an add starts the subtitle at the player position, not at 0.
            Player(Form).CurrentPosition = 4;
            Ui.Click(Form, "subtitleToolStripMenuItem1_Click");
            Assert.Equal(4, Main.CurrentProject.LanguageTracks[0].Subtitles[0].StartTime, 3);
            Form.Dispose();
        }

        [Fact]
        public void AFileThatCannotBeReadGivesTheErrorBoxAndKeepsTheMedia()
        {
            Frm_Main Form = WithMedia(5);
            string Before = Main.CurrentProject.MediaFile;
            // A text file that the media reader cannot read opens the error box with the caption
            // exactly as the program spells it. The project keeps its old media file, and the
            // player keeps the 5 s duration.
            string Text = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(Text, "not media");
            List<string> Seen = Ui.WithDialogs(() => Ui.Call(Form, "ChangeMedia", Text), Ui.Press(DialogResult.OK));
            Assert.Equal("Unexpacted Error !", Seen[0]);
            Assert.Equal(Before, Main.CurrentProject.MediaFile);
            Assert.Equal(5, Player(Form).Duration, 2);
            Form.Dispose();
        }

        [Fact]
        public void OpeningAProjectLoadsItsMediaAndAMissingOneOffersChangeMedia()
        {
            Frm_Main Form = Ui.NewWindow();
            Project Saved = new Project();
            Saved.MediaFile = Media.Wav(4);
            // The project is saved under Main.StartUpPath. The test expects the media to be loaded
            // only once the media-check tick runs, and calls that tick by hand.
            string FileName = System.IO.Path.Combine(Main.StartUpPath, "media.psmp");
            Main.FileInf.SaveProject(Saved, FileName);
            Ui.Call(Form, "OpenProject", FileName);
            Ui.Click(Form, "timer1_MediaCheck_Tick");
            Assert.True(Player(Form).MediaLoaded);
            Assert.Equal(4, Player(Form).Duration, 2);

            // For a media path that does not exist, the tick asks one question, answered No. With
            // AlwaysCheckMedia off, no dialog opens.
            Saved.MediaFile = "/nowhere/gone.wav";
            Main.FileInf.SaveProject(Saved, FileName);
            Ui.Call(Form, "OpenProject", FileName);
            Assert.Single(Ui.WithDialogs(() => Ui.Click(Form, "timer1_MediaCheck_Tick"), Ui.Press(DialogResult.No)));
            Main.Setting.AlwaysCheckMedia = false;
            Assert.Empty(Ui.WithDialogs(() => Ui.Click(Form, "timer1_MediaCheck_Tick")));
            Form.Dispose();
        }

        [Fact]
        public void PlayPauseStopAndStepMoveTheClock()
        {
            Frm_Main Form = WithMedia(30);
            MainPlayer Play = Player(Form);
            // toolStripButton11 toggles play and pause, and its tooltip reads "Pause" while
            // playing. After about 300 ms, the 0.25–2 s range allows for timing slack, and a
            // paused position must not move.
            Ui.Click(Form, "toolStripButton11_Click");
            Assert.Equal("Pause", Ui.Get<ToolStripButton>(Form, "toolStripButton11").ToolTipText);
            Thread.Sleep(300);
            Ui.Click(Form, "toolStripButton11_Click");
            double Paused = Play.CurrentPosition;
            Assert.InRange(Paused, 0.25, 2);
            Thread.Sleep(100);
            Assert.Equal(Paused, Play.CurrentPosition);
            // toolStripButton13 steps forward 0.1 s and toolStripButton12 returns to 0.
            // toolStripButton14 at 0 stays at 0, and a step from 29.95 stops at the 30 s duration
            // instead of 30.05.
            Ui.Click(Form, "toolStripButton13_Click");
            Assert.Equal(Paused + 0.1, Play.CurrentPosition, 3);
            Ui.Click(Form, "toolStripButton12_Click");
            Assert.Equal(0, Play.CurrentPosition);
            Ui.Click(Form, "toolStripButton14_Click");
            Assert.Equal(0, Play.CurrentPosition);
            Play.CurrentPosition = 29.95;
            Ui.Click(Form, "toolStripButton13_Click");
            Assert.Equal(30, Play.CurrentPosition, 3);
            Form.Dispose();
        }

        [Fact]
        public void JumpAsksATimeAndRefusesOneThatIsNotANumber()
        {
            Frm_Main Form = WithMedia(30);
            // A typed "12.5" seeks to 12.5 s. "twelve" is refused with a box and leaves the
            // position where it was.
            Ui.WithDialogs(() => Ui.Click(Form, "TimeLable_Current_Click"), Ui.Type("12.5"));
            Assert.Equal(12.5, Player(Form).CurrentPosition, 3);
            Ui.WithDialogs(() => Ui.Click(Form, "TimeLable_Current_Click"), Ui.Type("twelve"), Ui.Press(DialogResult.OK));
            Assert.Equal(12.5, Player(Form).CurrentPosition, 3);
            Form.Dispose();
        }

        [Fact]
        public void TheTimerShowsThePositionAndTheSubtitleThere()
        {
            Frm_Main Form = WithMedia(30);
            // At 11.5 s, inside the 10–12 s subtitle, the tick sets both time labels, moves the
            // timeline to 11500 ms and shows "Ten". At 12.5 s, past its end, the text is empty.
            Main.CurrentProject.LanguageTracks[0].Subtitles.Add(new Subtitle(10, 12, "Ten"));
            Player(Form).CurrentPosition = 11.5;
            Ui.Click(Form, "timer1_Player_Tick");
            Assert.Equal("00:00:11.500", Ui.Get<ToolStripLabel>(Form, "TimeLable_Current").Text);
            Assert.Equal("11.500", Ui.Get<ToolStripLabel>(Form, "TimeLable_CurrentSec").Text);
            Assert.Equal(11500, Ui.Get<TrackBar>(Form, "trackBar_TimeLine").Value);
            Assert.Equal("Ten", Player(Form).SubtitleText);
            Player(Form).CurrentPosition = 12.5;
            Ui.Click(Form, "timer1_Player_Tick");
            Assert.Equal("", Player(Form).SubtitleText);
            Form.Dispose();
        }

        [Fact]
        public void TheTimelineSeeksOnReleaseAndItsTicksFollowTheCombo()
        {
            Frm_Main Form = WithMedia(30);
            TrackBar TimeLine = Ui.Get<TrackBar>(Form, "trackBar_TimeLine");
            // While the mouse is down, a tick does not overwrite the dragged value 20000. Mouse up
            // then seeks to 20000 / 1000 = 20 s.
            Ui.Call(Form, "trackBar_TimeLine_MouseDown", null, null);
            TimeLine.Value = 20000;
            Ui.Click(Form, "timer1_Player_Tick");
            Assert.Equal(20000, TimeLine.Value);
            Ui.Call(Form, "trackBar_TimeLine_MouseUp", null, null);
            Assert.Equal(20, Player(Form).CurrentPosition, 3);
            // The combo's index picks the tick spacing in milliseconds: index 2 gives 10000 and
            // index 8 gives 40.
            Ui.Get<ToolStripComboBox>(Form, "ComboBox_SliderTick").SelectedIndex = 2;
            Assert.Equal(10000, TimeLine.TickFrequency);
            Ui.Get<ToolStripComboBox>(Form, "ComboBox_SliderTick").SelectedIndex = 8;
            Assert.Equal(40, TimeLine.TickFrequency);
            Form.Dispose();
        }

        [Fact]
        public void VolumeAndMuteStayInStep()
        {
            Frm_Main Form = WithMedia(3);
            // Up at 100 stays at 100, and two downs give 80, so each step is 10. The trackbar and
            // the label follow the player.
            Ui.Click(Form, "upToolStripMenuItem_Click");
            Assert.Equal(100, Player(Form).VolumeLevel);
            Ui.Click(Form, "downToolStripMenuItem_Click");
            Ui.Click(Form, "downToolStripMenuItem_Click");
            Assert.Equal(80, Player(Form).VolumeLevel);
            Assert.Equal(80, Ui.Get<TrackBar>(Form, "trackBar2").Value);
            Assert.Equal("80 %", Ui.Get<Label>(Form, "label12").Text);
            // The Mute menu item mutes the player. checkBox1 then reads unchecked, so checked
            // means sound on, and checking it unmutes and unticks the menu item.
            Ui.Get<ToolStripMenuItem>(Form, "muteToolStripMenuItem").PerformClick();
            Assert.True(Player(Form).Mute);
            Assert.False(Ui.Get<CheckBox>(Form, "checkBox1").Checked);
            Ui.Get<CheckBox>(Form, "checkBox1").Checked = true;
            Assert.False(Player(Form).Mute);
            Assert.False(Ui.Get<ToolStripMenuItem>(Form, "muteToolStripMenuItem").Checked);
            Form.Dispose();
        }

        [Fact]
        public void MarksAreAddedDeletedAndJumpedTo()
        {
            Frm_Main Form = WithMedia(30);
            ToolStripComboBox Marks = Ui.Get<ToolStripComboBox>(Form, "ComboBox_Marks");
            // Marks are added at 7.25 s and 9 s, and the newest, "9.000", is selected. Selecting
            // index 0 and using toolStripButton17 jumps to 7.25 s. toolStripButton16 then deletes
            // that selected mark, leaving only "9.000".
            Player(Form).CurrentPosition = 7.25;
            Ui.Click(Form, "toolStripButton10_Click");
            Player(Form).CurrentPosition = 9;
            Ui.Click(Form, "toolStripButton10_Click");
            Assert.Equal("9.000", Marks.SelectedItem);
            Marks.SelectedIndex = 0;
            Ui.Click(Form, "toolStripButton17_Click");
            Assert.Equal(7.25, Player(Form).CurrentPosition, 3);
            Ui.Click(Form, "toolStripButton16_Click");
            Assert.Equal(1, Marks.Items.Count);
            Assert.Equal("9.000", Marks.Items[0]);
            Form.Dispose();
        }

        [Fact]
        public void HoldingAddMakesASubtitleAndSetAsEndMovesItsEnd()
        {
            Frm_Main Form = WithMedia(30);
            MouseEventArgs Left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            Player(Form).CurrentPosition = 3;
            // Mouse down at 3 s, moving to 5.5 s, then leave and up must make exactly one 3–5.5 s
            // subtitle, so the leave neither adds a second one nor cancels the hold. Set as End at
            // 6.75 s then moves that subtitle's end.
            Ui.Call(Form, "Addbutton_MouseDown", null, Left);
            Player(Form).CurrentPosition = 5.5;
            Ui.Call(Form, "Addbutton_MouseLeave", null, System.EventArgs.Empty);
            Ui.Call(Form, "Addbutton_MouseUp", null, Left);
            Subtitle Sub = Main.CurrentProject.LanguageTracks[0].Subtitles[0];
            Assert.Single(Main.CurrentProject.LanguageTracks[0].Subtitles);
            Assert.Equal(3, Sub.StartTime, 3);
            Assert.Equal(5.5, Sub.EndTime, 3);
            Player(Form).CurrentPosition = 6.75;
            Ui.Click(Form, "SetAsEndtoolStripButton15_Click");
            Assert.Equal(6.75, Sub.EndTime, 3);
            Form.Dispose();
        }

        [Fact]
        public void SubtitleFontSetsThePlayerAndTheSettings()
        {
            Frm_Main Form = Ui.NewWindow();
            // Collects the font dialog's controls two levels deep. It picks "Italic" in the list
            // now showing "Bold", "22" in the one showing "18", and a Yellow entry in the
            // ColorComboBox, then clicks OK. The player colour and the settings must follow.
            Ui.WithDialogs(() => Ui.Click(Form, "toolStripButton26_Click"), Dialog =>
            {
                List<Control> Controls = new List<Control>();
                foreach (Control Child in Dialog.Controls)
                {
                    Controls.Add(Child);
                    foreach (Control Inner in Child.Controls)
                    {
                        Controls.Add(Inner);
                    }
                }
                foreach (Control Child in Controls)
                {
                    ListControl Choices = Child as ListControl;
                    // A list control's Text is its selected item's text, so each list is found by
                    // its current choice.
                    string Wanted = Child.Text == "Bold" ? "Italic" : Child.Text == "18" ? "22" : Child.GetType().Name == "ColorComboBox" ? "Yellow" : null;
                    if (Choices is ListBox && Wanted != null)
                    {
                        ((ListBox)Choices).SelectedIndex = ((ListBox)Choices).FindStringExact(Wanted);
                    }
                    if (Choices is ComboBox && Wanted != null)
                    {
                        ComboBox Colors = (ComboBox)Choices;
                        for (int ii = 0; ii < Colors.Items.Count; ii++)
                        {
                            // Keeps the current index unless the item's text contains the wanted
                            // name, so the loop ends on the last matching item.
                            Colors.SelectedIndex = Colors.Items[ii].ToString().Contains(Wanted) ? ii : Colors.SelectedIndex;
                        }
                    }
                }
                foreach (Control Child in Controls)
                {
                    if (Child is Button && Child.Text == "OK")
                    {
                        ((Button)Child).PerformClick();
                    }
                }
                return true;
            });
            Assert.Equal(System.Drawing.Color.Yellow.ToArgb(), Player(Form).SubtitleTextColor.ToArgb());
            Assert.Equal(22, Main.Setting.FontSizeOfSub);
            Assert.Equal("Italic", Main.Setting.FontStyleOfSub);
            Form.Dispose();
        }
    }
}
