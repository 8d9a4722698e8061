/*
 * Holds shared string constants for event fields and a helper that reads the device's current UTC
 * offset.
 */
using System;

namespace CloudLunarCalendar
{
    public static class EventAvailability
    {
        public static string free = "free";
        public static string busy = "busy";
        public static string tentative = "tentative";
        public static string out_of_office = "out_of_office";
    }

    public static class EventVisibility
    {
        public static string pub = "public";
        public static string pri = "private";
    }

    public static class EventOccurs
    {
        public static string thang = "Hàng tháng";
        public static string nam = "Hàng năm";
    }

    public static class CurrentTimeZone
    {
        public static double TimeZone
        {
            get
            {
                // The offset is read on every call, so it follows the current local offset; a
                // +05:30 offset returns 5.5.
                TimeSpan ts = DateTimeOffset.Now.Offset;
                return ts.TotalHours;
            }
        }
    }
}
