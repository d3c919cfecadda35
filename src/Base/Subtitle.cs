/*
 * One subtitle: its start and end times, its text, and a duration worked out from the two times on
 * every read; Clone makes an independent copy with the same three values.
 */
namespace PELBEDOR.SubtitlesMakerProfessional.Base
{
    //////////////////////////—>> Subtitle
    #region Subtitle

    /// <summary>
    /// One timed text; times are seconds.
    /// </summary>
    public class Subtitle
    {
        private double _StartTime = 0;
        private double _EndTime = 0;
        private string _Text = "";

        public Subtitle()
        {
        }

        /// <summary>
        /// The values are stored as given, with no check of their order or sign; Frm_Main's error
        /// check is what reports an end that is not after the start.
        /// </summary>
        public Subtitle(double StartTime, double EndTime, string Text)
        {
            _StartTime = StartTime;
            _EndTime = EndTime;
            _Text = Text;
        }

        public double StartTime
        {
            get
            {
                return _StartTime;
            }

            set
            {
                _StartTime = value;
            }
        }

        public double EndTime
        {
            get
            {
                return _EndTime;
            }

            set
            {
                _EndTime = value;
            }
        }

        /// <summary>
        /// Computed rather than stored, so it follows every change to either time: a start of 12.5
        /// and an end of 15 give 2.5, and a reversed pair gives a negative value.
        /// </summary>
        public double Duration
        {
            get
            {
                return _EndTime - _StartTime;
            }
        }

        public string Text
        {
            get
            {
                return _Text;
            }

            set
            {
                _Text = value;
            }
        }

        public Subtitle Clone()
        {
            return new Subtitle(_StartTime, _EndTime, _Text);
        }
    }

    #endregion
}
