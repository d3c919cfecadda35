/*
 * Shows one subtitle as a row of a Windows Forms list view: the item text is the row number given
 * to the constructor, and four sub-items follow for start, end, duration and the subtitle's text.
 * Assigning Subtitle stores the object and redraws the row with times in seconds to three
 * decimals. ChangeTimeView later redraws the same stored subtitle in one of four time formats. The
 * number is fixed by the constructor, so renumbering rows means creating new items.
 */
using System;
using System.Windows.Forms;
using PELBEDOR.SubtitlesMakerProfessional.Base;

namespace PELBEDOR.SubtitlesMakerProfessional.Core
{
    //////////////////////////—>> ListViewItem_Subtitle
    #region ListViewItem_Subtitle

    public class ListViewItem_Subtitle : ListViewItem 
    {
        /// <summary>
        /// Starts as a new Subtitle so that ChangeTimeView can run before the Subtitle property is
        /// ever assigned.
        /// </summary>
        private Subtitle Sub = new Subtitle();
        /// <summary>
        /// Row number shown as the item text; only the constructor sets it.
        /// </summary>
        private int No = 0;

        public ListViewItem_Subtitle(int Number)
        {
            No = Number;
        }

        public Subtitle Subtitle
        {
            get { return Sub; }
            // Every assignment rebuilds the whole row rather than patching cells, so the column
            // order here must match the list view's columns: number, start, end, duration, text.
            // "F3" follows the current culture, so a start of 12.5 shows as "12.500", or "12,500"
            // where a comma is the decimal separator. The result is the same as ChangeTimeView
            // with SSMili.
            set
            {
                Sub = value;
                this.SubItems.Clear();
                this.Text = No.ToString();
                this.SubItems.Add(Sub.StartTime.ToString("F3"));
                this.SubItems.Add(Sub.EndTime.ToString("F3"));
                this.SubItems.Add(Sub.Duration.ToString("F3"));
                this.SubItems.Add(Sub.Text);
            }
        }

        public void ChangeTimeView(TimeMode Mode)
        {
            // Each case clears and rebuilds the row in the same column order as the Subtitle
            // setter; a mode not listed here leaves the row as it was.
            switch (Mode)
            {
                case TimeMode.SSMili:
                    this.SubItems.Clear();
                    this.Text = No.ToString();
                    this.SubItems.Add(Sub.StartTime.ToString("F3"));
                    this.SubItems.Add(Sub.EndTime.ToString("F3"));
                    this.SubItems.Add(Sub.Duration.ToString("F3"));
                    this.SubItems.Add(Sub.Text);
                    break;
                case TimeMode.HHMMSSMili:
                    this.SubItems.Clear();
                    this.Text = No.ToString();
                    // TimeSpan.ToString gives hh:mm:ss followed by seven fraction digits when
                    // there is a fraction, and cutting at 12 characters keeps three of them. For
                    // 65.5 seconds, "00:01:05.5000000" becomes "00:01:05.500". Exactly 65 seconds
                    // gives "00:01:05", which is shorter than 12 characters and is left whole.
                    string tempStartHHMMSSMili = TimeSpan.FromSeconds(Sub.StartTime).ToString();
                    if (tempStartHHMMSSMili.Length >= 12)
                    {
                        tempStartHHMMSSMili = tempStartHHMMSSMili.Substring(0, 12);
                    }
                    string tempEndHHMMSSMili = TimeSpan.FromSeconds(Sub.EndTime).ToString();
                    if (tempEndHHMMSSMili.Length >= 12)
                    {
                        tempEndHHMMSSMili = tempEndHHMMSSMili.Substring(0, 12);
                    }
                    string tempDurationHHMMSSMili = TimeSpan.FromSeconds(Sub.Duration).ToString();
                    if (tempDurationHHMMSSMili.Length >= 12)
                    {
                        tempDurationHHMMSSMili = tempDurationHHMMSSMili.Substring(0, 12);
                    }

                    this.SubItems.Add(tempStartHHMMSSMili);
                    this.SubItems.Add(tempEndHHMMSSMili);
                    this.SubItems.Add(tempDurationHHMMSSMili);
                    this.SubItems.Add(Sub.Text);
                    break;
                case TimeMode.Freame25:
                    this.SubItems.Clear();
                    this.Text = No.ToString();
                    // Only the millisecond part of each time (0 to 999) feeds the frame number;
                    // the whole seconds come from the hh:mm:ss prefix added below.
                    int tempStartCountF25 = TimeSpan.FromSeconds(Sub.StartTime).Milliseconds;
                    int tempEndCountF25 = TimeSpan.FromSeconds(Sub.EndTime).Milliseconds;
                    int tempDurationCountF25 = TimeSpan.FromSeconds(Sub.Duration).Milliseconds;

                    // Integer arithmetic turns milliseconds into a frame index from 0 to 24: 500
                    // ms gives 500 * 25 / 1000 = 12, and 999 ms gives 24.
                    string tempStartFrame25 = ((tempStartCountF25 * 25) / 1000).ToString();
                    string tempEndFrame25 = ((tempEndCountF25 * 25) / 1000).ToString();
                    string tempDurationFrame25 = ((tempDurationCountF25 * 25) / 1000).ToString();

                    // Pads to two digits so the frame field has a fixed width, e.g. 3 becomes
                    // "03".
                    if (tempStartFrame25.Length == 1)
                    {
                        tempStartFrame25 = "0" + tempStartFrame25;
                    }
                    if (tempEndFrame25.Length == 1)
                    {
                        tempEndFrame25 = "0" + tempEndFrame25;
                    }
                    if (tempDurationFrame25.Length == 1)
                    {
                        tempDurationFrame25 = "0" + tempDurationFrame25;
                    }

                    // The first eight characters of TimeSpan.ToString are hh:mm:ss, so 65.5
                    // seconds shows as "00:01:05:12".
                    this.SubItems.Add(TimeSpan.FromSeconds(Sub.StartTime).ToString().Substring(0, 8) + ":" + tempStartFrame25);
                    this.SubItems.Add(TimeSpan.FromSeconds(Sub.EndTime).ToString().Substring(0, 8) + ":" + tempEndFrame25);
                    this.SubItems.Add(TimeSpan.FromSeconds(Sub.Duration).ToString().Substring(0, 8) + ":" + tempDurationFrame25);
                    this.SubItems.Add(Sub.Text);
                    break;
                case TimeMode.Frame29:
                    this.SubItems.Clear();
                    this.Text = No.ToString();
                    int tempStartCountF29 = TimeSpan.FromSeconds(Sub.StartTime).Milliseconds;
                    int tempEndCountF29 = TimeSpan.FromSeconds(Sub.EndTime).Milliseconds;
                    int tempDurationCountF29 = TimeSpan.FromSeconds(Sub.Duration).Milliseconds;

                    // The product is a double and the cast truncates toward zero, giving 0 to 29:
                    // 500 ms gives 14.985, shown as 14, and 999 ms gives 29.
                    string tempStartFrame29 = ((int)((tempStartCountF29 * 29.97) / 1000)).ToString();
                    string tempEndFrame29 = ((int)((tempEndCountF29 * 29.97) / 1000)).ToString();
                    string tempDurationFrame29 = ((int)((tempDurationCountF29 * 29.97) / 1000)).ToString();

                    // Same two-digit padding as in the 25-frame case.
                    if (tempStartFrame29.Length == 1)
                    {
                        tempStartFrame29 = "0" + tempStartFrame29;
                    }
                    if (tempEndFrame29.Length == 1)
                    {
                        tempEndFrame29 = "0" + tempEndFrame29;
                    }
                    if (tempDurationFrame29.Length == 1)
                    {
                        tempDurationFrame29 = "0" + tempDurationFrame29;
                    }

                    // Same hh:mm:ss prefix as in the 25-frame case, so 65.5 seconds shows as
                    // "00:01:05:14".
                    this.SubItems.Add(TimeSpan.FromSeconds(Sub.StartTime).ToString().Substring(0, 8) + ":" + tempStartFrame29);
                    this.SubItems.Add(TimeSpan.FromSeconds(Sub.EndTime).ToString().Substring(0, 8) + ":" + tempEndFrame29);
                    this.SubItems.Add(TimeSpan.FromSeconds(Sub.Duration).ToString().Substring(0, 8) + ":" + tempDurationFrame29);
                    this.SubItems.Add(Sub.Text);
                    break;
            }
        }
    }

	#endregion
}
