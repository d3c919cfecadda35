// STAND-IN: the media playback engine. These machines have no renderer and no sound device, so
// this class is not a real player: it opens a media file and reads its duration with TagLibSharp
// (a file TagLibSharp can't read throws), and keeps a playback clock (play, pause, stop, seek; the
// position never passes the duration). It draws no picture and makes no sound; volume and mute
// are only kept as values.
using System;
using System.Diagnostics;

namespace PELBEDOR.SubtitlesMakerProfessional.Stubs
{
    public class MediaClock
    {
        private string _FileName = "";
        private double _Duration = 0;
        private double _Anchor = 0;
        private bool _Playing = false;
        private Stopwatch _Watch = new Stopwatch();
        private int _Volume = 100;
        private bool _Mute = false;

        /// <summary>
        /// Opens the file and reads its duration; the clock goes back to 0 and stops.
        /// </summary>
        public void Open(string FileName)
        {
            TagLib.File Media = TagLib.File.Create(FileName);
            double Length = Media.Properties.Duration.TotalSeconds;
            Media.Dispose();
            _FileName = FileName;
            _Duration = Length;
            Stop();
        }

        public string FileName
        {
            get { return _FileName; }
        }

        public double Duration
        {
            get { return _Duration; }
        }

        public bool Playing
        {
            get { return _Playing; }
        }

        public double Position
        {
            get
            {
                double Now = _Anchor;
                if (_Playing)
                {
                    Now += _Watch.Elapsed.TotalSeconds;
                }
                if (Now >= _Duration)
                {
                    Now = _Duration;
                }
                return Now;
            }
            set
            {
                double Target = value;
                if (Target < 0)
                {
                    Target = 0;
                }
                if (Target > _Duration)
                {
                    Target = _Duration;
                }
                _Anchor = Target;
                _Watch.Reset();
                if (_Playing)
                {
                    _Watch.Start();
                }
            }
        }

        public void Play()
        {
            if (_FileName == "" || _Playing)
            {
                return;
            }
            _Playing = true;
            _Watch.Reset();
            _Watch.Start();
        }

        public void Pause()
        {
            _Anchor = Position;
            _Playing = false;
            _Watch.Reset();
        }

        public void Stop()
        {
            _Playing = false;
            _Watch.Reset();
            _Anchor = 0;
        }

        public int Volume
        {
            get { return _Volume; }
            set { _Volume = value; }
        }

        public bool Mute
        {
            get { return _Mute; }
            set { _Mute = value; }
        }
    }
}
