/*
 * A user control that pairs a MediaClock, which holds the loaded file, position, volume, mute and
 * play state, with a label docked along its bottom that shows subtitle text. Frm_Main drives it:
 * it loads or closes media, moves the position, and on each player-timer tick writes in the text
 * of the subtitle at that position. The subtitle font and colours are simply the label's own
 * properties, and the media members pass straight through to the clock. A flag records whether a
 * load has succeeded, and callers check it before using the player.
 */
using System.Drawing;
using System.Windows.Forms;
using PELBEDOR.SubtitlesMakerProfessional.Stubs;

namespace PELBEDOR.SubtitlesMakerProfessional.Controls
{
    //////////////////////////—>> MainPlayer
    #region MainPlayer

    /// <summary>
    /// The player: drives the playback clock of the media stand-in and shows the current
    /// subtitle's text over a plain display area.
    /// </summary>
    public class MainPlayer : UserControl
    {
        private MediaClock _Clock = new MediaClock();
        private Label label_Subtitle;
        /// <summary>
        /// Set only after MediaClock.Open returns without throwing, so a failed load keeps the
        /// earlier value; CloseMedia clears it.
        /// </summary>
        private bool _Loaded = false;

        public MainPlayer()
        {
            this.label_Subtitle = new Label();
            // Layout is suspended while the label is set up and added, then resumed without
            // forcing an immediate layout pass.
            this.SuspendLayout();
            // 
            // label_Subtitle
            // 
            this.label_Subtitle.Dock = DockStyle.Bottom;
            // Docked to the bottom at 60 pixels high with centred text, so the rest of the control
            // shows its black background.
            this.label_Subtitle.Name = "label_Subtitle";
            this.label_Subtitle.Size = new Size(150, 60);
            this.label_Subtitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // MainPlayer
            // 
            this.BackColor = Color.Black;
            this.Controls.Add(this.label_Subtitle);
            this.Name = "MainPlayer";
            this.ResumeLayout(false);
        }

        public Font SubtitleFont
        {
            get { return label_Subtitle.Font; }
            set { label_Subtitle.Font = value; }
        }

        public Color SubtitleTextColor
        {
            get { return label_Subtitle.ForeColor; }
            set { label_Subtitle.ForeColor = value; }
        }

        public Color SubtitleBackColor
        {
            get { return label_Subtitle.BackColor; }
            set { label_Subtitle.BackColor = value; }
        }

        public string SubtitleText
        {
            get { return label_Subtitle.Text; }
            set { label_Subtitle.Text = value; }
        }

        public int VolumeLevel
        {
            get { return _Clock.Volume; }
            set { _Clock.Volume = value; }
        }

        public bool Mute
        {
            get { return _Clock.Mute; }
            set { _Clock.Mute = value; }
        }

        /// <summary>
        /// Loads a media file; one that can't be read throws and leaves the loaded media as it was.
        /// </summary>
        public void LoadMedia(string FileName)
        {
            _Clock.Open(FileName);
            _Loaded = true;
        }

        /// <summary>
        /// Leaves the player with no media, as a project without one needs.
        /// </summary>
        public void CloseMedia()
        {
            // Only stops the clock; MediaLoaded turning false is what makes Frm_Main's player
            // timer and play button ignore the player.
            _Clock.Stop();
            _Loaded = false;
        }

        public bool MediaLoaded
        {
            get { return _Loaded; }
        }

        public string MediaFile
        {
            get { return _Clock.FileName; }
        }

        public double Duration
        {
            get { return _Clock.Duration; }
        }

        /// <summary>
        /// In seconds: Frm_Main multiplies it by 1000 to move its timeline slider, and divides the
        /// slider's milliseconds by 1000 when seeking.
        /// </summary>
        public double CurrentPosition
        {
            get { return _Clock.Position; }
            set { _Clock.Position = value; }
        }

        public bool Playing
        {
            get { return _Clock.Playing; }
        }

        public void Play()
        {
            _Clock.Play();
        }

        public void Pause()
        {
            _Clock.Pause();
        }

        public void Stop()
        {
            _Clock.Stop();
        }
    }

    #endregion
}
