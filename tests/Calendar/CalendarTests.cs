/*
 * Checks the calendar app's main page and long-list page against a device folder seeded with
 * appointments dated around today. Store writes that data, PhoneRun.Start launches the app on it,
 * and each assertion searches the rendered screen text. Commands such as tap and back move between
 * pages. Header rebuilds a day heading the way AmLich computes it, so the expected text follows
 * the lunar date of whatever day the test runs.
 */
using System;
using System.IO;
using DichHocLibs;
using Xunit;

namespace Tests.Calendar
{
    public class CalendarTests
    {
        /// <summary>
        /// Writes four one-hour appointments on three distinct days: two days ago, today at 08:00
        /// and 19:00, and three days ahead. The main page therefore has groups [0], [1] and [2].
        /// The first line starts with "#" and names the fields. Appointments with fewer trailing
        /// fields leave the later columns out.
        /// </summary>
        private static string Store()
        {
            string folder = PhoneRun.NewDeviceFolder();
            DateTime today = DateTime.Today;
            File.WriteAllLines(Path.Combine(folder, "calendar.txt"), new[]
            {
                "# start | end | subject | location | details | account",
                Line(today.AddDays(-2), 9, "Họp nhóm | Văn phòng | Kế hoạch | Outlook"),
                Line(today, 8, "Cà phê | Quán quen"),
                Line(today, 19, "Ăn tối | Nhà"),
                Line(today.AddDays(3), 14, "Khám răng")
            });
            return folder;
        }

        /// <summary>
        /// With a day of 2025-01-10 and an hour of 19, this returns "2025-01-10 19:00 | 2025-01-10
        /// 20:00 | " followed by rest, so every seeded appointment lasts exactly one hour.
        /// </summary>
        private static string Line(DateTime day, int hour, string rest)
        {
            DateTime start = day.AddHours(hour);
            return start.ToString("yyyy-MM-dd HH:mm") + " | " + start.AddHours(1).ToString("yyyy-MM-dd HH:mm") + " | " + rest;
        }

        /// <summary>
        /// Joins the solar date with AmLich's weekday, lunar day, lunar month name and the year's
        /// Can Chi name. The expected headings therefore change with the lunar calendar rather than
        /// being fixed strings.
        /// </summary>
        private static string Header(DateTime day)
        {
            var amLich = new AmLich(day);
            return day.ToString("dd/MM/yyyy") + " " + amLich.NgayTrongTuan + " Lunar " + amLich.Ngay + " " + amLich.TenThang + " " + amLich.NamCanChi.CanChiName;
        }

        [Fact]
        public void MainPageGroupsByDayWithLunarDatesAndOpensTheTappedAppointment()
        {
            var phone = PhoneRun.Start("CloudLunarCalendar", null, Store());
            DateTime today = DateTime.Today;
            // Today's group is unmarked at start. Only after "tap today" does its index carry the
            // ">" selection mark.
            Assert.Contains("  [0]  \n    " + Header(today.AddDays(-2)), phone.Screen);
            Assert.Contains("  [2]  \n    " + Header(today.AddDays(3)), phone.Screen);
            // Inside today's group the 08:00 appointment is [0], so the 19:00 dinner is [1].
            Assert.Contains("      [1]  19:00 Ăn tối Nhà", phone.Screen);

            Assert.Contains("  [1] >\n    " + Header(today), phone.Run("tap today"));

            // dayList[1] of group [1] is the 19:00 dinner, so the expected Can Chi and Trực come
            // from AmLich at that exact hour.
            string detail = phone.Run("tap AppointmentDataList[1].dayList[1]");
            var amLich = new AmLich(today.AddHours(19));
            Assert.Contains("==== AppointmentDetail ====", detail);
            Assert.Contains("PageTitle: Ăn tối", detail);
            Assert.Contains("Can Chi " + amLich.TenNgayAmLichDayDu, detail);
            Assert.Contains("Trực " + amLich.Truc + " ", detail);
            Assert.Contains("==== MainPage ====", phone.Run("back"));
            Assert.Contains("==== AboutPage ====", phone.Run("tap about"));
        }

        [Fact]
        public void LongListPageListsTheSameDaysAndOpensTheTappedAppointment()
        {
            var phone = PhoneRun.Start("CloudLunarCalendar", "/Views/LongListSelectorPage.xaml", Store());
            // The long list puts headers and appointments in one sequence: [0] the day two days
            // ago, [1] its meeting, [2] today (selected), [3] coffee, [4] dinner, then the later
            // day.
            Assert.Contains("  [2] >" + DateTime.Today.ToString("dd/MM/yyyy"), phone.Screen);
            Assert.Contains("  [4]  19:00 Ăn tối Nhà", phone.Screen);
            Assert.Contains("progressBar: (done)", phone.Screen);

            string detail = phone.Run("tap LongList[3]");
            Assert.Contains("PageTitle: Cà phê", detail);
            Assert.Contains("Location Quán quen", detail);
        }

        [Fact]
        public void AnEmptyCalendarShowsAnEmptyList()
        {
            // With no folder given, a fresh empty folder is used, so there is no calendar.txt. The
            // "!" check rules out an error line, which is the marker that StartTests expects on a
            // failure.
            var phone = PhoneRun.Start("CloudLunarCalendar");
            Assert.Contains("AppointmentDataList: (empty)", phone.Screen);
            Assert.DoesNotContain("!", phone.Screen);
        }
    }
}
