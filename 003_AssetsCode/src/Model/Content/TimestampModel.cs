/*
 * Parses a duration string into days, hours, minutes and seconds, and converts it to a total
 * number of seconds.
 */
using Assets.Code.Model.Proto.Content;
using System.Text.RegularExpressions;

namespace Assets.Code.Model.Content
{
    public class TimestampModel
    {
        private const int FROM_MINUTES = 60;
        private const int FROM_HOURS = 3600;
        private const int FROM_DAYS = 3600 * 24;

        public TimestampModel(TimestampProto msg) : this(msg.timestamp) { }

        public TimestampModel(string timestamp)
        {
            // Each number followed by d, h, m or s sets that field; for example, "1d 2h 30m" gives
            // Days 1, Hours 2 and Minutes 30. Text that doesn't match is ignored, a repeated unit
            // keeps the last value, and an unmatched string leaves every field 0.
            Regex regEx = new Regex(@"(\d+)\s*([dhms])");
            var matches = regEx.Matches(timestamp);
            foreach (Match item in matches)
            {
                string value = item.Groups[1].Value;
                char suffix = item.Groups[2].Value[0];
                FillField(int.Parse(value), suffix);
            }
        }

        private void FillField(int value, char suff)
        {
            if (suff == 'd') { Days = value; return; }
            if (suff == 'h') { Hours = value; return; }
            if (suff == 'm') { Minutes = value; return; }
            if (suff == 's') { Seconds = value; return; }
        }

        public int Days { get; private set; }
        public int Hours { get; private set; }
        public int Minutes { get; private set; }
        public int Seconds { get; private set; }

        /// <summary>
        /// For example, 1d 2h 30m gives 86400 + 7200 + 1800 = 95400. The int arithmetic overflows
        /// above about 24855 days.
        /// </summary>
        public int AsSeconds()
        {
            return Days * FROM_DAYS + Hours * FROM_HOURS + Minutes * FROM_MINUTES + Seconds;
        }
    }
}
