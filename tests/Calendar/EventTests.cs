/*
 * Drives the event-input flow and reads what a save leaves in the device folder. Those results are
 * the calendar.txt lines and the events.json under "live". The same tests cover the lunar date
 * picker, the settings sign-in, and the month wheel that LoopingDataServices builds. Expected
 * lunar dates are computed with LunarDate at time zone 7 and compared against the app's output.
 */
using System;
using System.IO;
using System.Linq;
using CloudLunarCalendar.DataSources;
using DichHocLibs;
using Xunit;

namespace Tests.Calendar
{
    public class EventTests
    {
        /// <summary>
        /// occurs 0 saves a single event. Occurs 1 repeats it monthly by lunar month and occurs 2
        /// repeats it yearly, each giving 13 stored events.
        /// </summary>
        [Theory]
        [InlineData(0, 1)]
        [InlineData(1, 13)]
        [InlineData(2, 13)]
        public void SaveRepeatsTheEventByLunarMonthOrYear(int occurs, int count)
        {
            var phone = PhoneRun.Start("CloudLunarCalendar");
            // 2025-01-29 is lunar 1/1/2025. howLongList is picked twice, and the stored one-hour
            // span follows the later pick.
            phone.Run("tap add", "tap signInButton", "type txtSubject Giỗ ông", "pick startDate 2025-01-29", "pick howLongList 5",
                "pick startTime 09:00", "pick howLongList 2", "pick listOccurs " + occurs);
            Assert.Contains("startAmLich: 1/1/2025 (AL)", phone.Screen);
            Assert.Contains("==== MainPage ====", phone.Run("tap save"));

            var stored = File.ReadAllLines(Path.Combine(phone.DeviceFolder, "calendar.txt"));
            // calendar.txt starts empty here, so every stored line comes from this save.
            Assert.Equal(count, stored.Length);
            for (int i = 0; i < count; i++)
            {
                // For the monthly case, i=12 gives month 12%12+1=1 of year 2025+12/12=2026. Leap
                // is passed as 0, so the leap sixth month of 2025 is not among the expected dates.
                // ConvertLunar2Solar returns day, month and year in that order.
                int[] solar = occurs == 1 ? LunarDate.ConvertLunar2Solar(1, i % 12 + 1, 2025 + i / 12, 0, 7) : LunarDate.ConvertLunar2Solar(1, 1, 2025 + i, 0, 7);
                var start = new DateTime(solar[2], solar[1], solar[0], 9, 0, 0);
                // Location is empty, details become "(No Note)" and the account is WindowsLive.
                Assert.Equal(start.ToString("yyyy-MM-dd HH:mm") + " | " + start.AddHours(1).ToString("yyyy-MM-dd HH:mm") + " | Giỗ ông |  | (No Note) | WindowsLive", stored[i]);
            }
            string events = File.ReadAllText(Path.Combine(phone.DeviceFolder, "live", "events.json"));
            // Splitting on "\"id\"" gives one more piece than there are occurrences, hence the
            // minus one.
            Assert.Equal(count, events.Split("\"id\"").Length - 1);
            Assert.DoesNotContain("\"is_all_day_event\": true", events);
        }

        [Fact]
        public void AFailedPostIsShownAndThePageStays()
        {
            var phone = PhoneRun.Start("CloudLunarCalendar");
            phone.Run("tap add", "tap signInButton", "type txtSubject Giỗ ông");
            string account = Path.Combine(phone.DeviceFolder, "live", "account.json");
            // Prefixing the saved token after sign-in makes the post fail. The page must then stay
            // on EventInput and show the failure status.
            File.WriteAllText(account, File.ReadAllText(account).Replace("\"token\": \"", "\"token\": \"expired-"));
            string screen = phone.Run("tap save");
            Assert.Contains("==== EventInput ====", screen);
            Assert.Contains("status: The session is not signed in.", screen);
        }

        [Fact]
        public void AnEmptySubjectDisablesSaveUntilItIsCorrected()
        {
            var phone = PhoneRun.Start("CloudLunarCalendar");
            // The app bar is checked after each edit. Clearing the subject marks it invalid and
            // disables save, and retyping enables it again.
            Assert.Contains("---- app bar: [save]  [cancel]", phone.Run("tap add", "tap signInButton", "type txtSubject Giỗ"));
            string screen = phone.Run("type txtSubject");
            Assert.Contains("txtSubject: [] (invalid)", screen);
            Assert.Contains("---- app bar: [save](disabled)  [cancel]", screen);
            Assert.Contains("---- app bar: [save]  [cancel]", phone.Run("type txtSubject Giỗ"));
        }

        [Fact]
        public void TheLunarPickerGivesTheSolarDateOfTheChosenLunarDay()
        {
            var phone = PhoneRun.Start("CloudLunarCalendar");
            Assert.Contains("==== CustomDatePicker ====", phone.Run("tap add", "tap signInButton", "tap startDate"));

            var today = new LunarDate(DateTime.Now);
            var months = LoopingDataServices.Months(2025);
            // Leap months carry Number month*10, so a leap sixth month is 60. The index found is
            // where the month wheel starts for today's lunar month.
            int month = months.IndexOf(months.First(m => m.Number == (today.Leap == 1 ? today.Month * 10 : today.Month)));
            int days = LoopingDataServices.Days(new LoopingData { Number = 2025 }, months[0]).Count;
            // The offsets move each wheel from today's lunar date to 1/1/2025. The month offset
            // months.Count - month wraps the looping wheel forward to index 0. If today's lunar
            // day is past the length of the first month, the day wheel is taken to already stand
            // at 1.
            phone.Run("pick yearSelector " + (2025 - today.Year), "pick monthSelector " + (months.Count - month),
                "pick daySelector " + (1 - (today.Day <= days ? today.Day : 1)));
            Assert.Contains("| [Th. Giêng] |", phone.Screen);
            // The leap sixth month "(N)" sits directly after the ordinary sixth month, six steps
            // from the first month.
            Assert.Contains("| +5 Th. Sáu | +6 Th. Sáu(N)", phone.Screen);
            // The day wheel loops, so one step back from day 1 shows the month's last day.
            Assert.Contains("| -1 " + days + " | [1] | +1 2 |", phone.Screen);

            string screen = phone.Run("tap ok");
            Assert.Contains("startDate: 2025-01-29", screen);
            Assert.Contains("startAmLich: 1/1/2025 (AL)", screen);

            // 2026 has no leap sixth month, so its first month is taken.
            Assert.Contains("[Th. Giêng]", phone.Run("tap startDate", "pick monthSelector 6", "pick yearSelector 1"));
            // After the fallback, OK still converts the shown lunar date, giving 1/1/2026.
            Assert.Contains("startAmLich: 1/1/2026 (AL)", phone.Run("tap ok"));
        }

        [Fact]
        public void SettingsShowsTheProfileAfterSignIn()
        {
            string folder = PhoneRun.NewDeviceFolder();
            Directory.CreateDirectory(Path.Combine(folder, "live"));
            // A pre-written account.json supplies the profile that sign-in then shows. The image
            // is expected to be a file URI.
            File.WriteAllText(Path.Combine(folder, "live", "account.json"), "{\"id\":\"a1\",\"name\":\"Nguyễn Văn A\"}");
            var phone = PhoneRun.Start("CloudLunarCalendar", null, folder);
            string screen = phone.Run("tap settings", "tap signInButton");
            Assert.Contains("status: Connected!", screen);
            Assert.Contains("fullName: Nguyễn Văn A", screen);
            Assert.Contains("profileImage: image file://", screen);
        }

        [Fact]
        public void TheMonthWheelListsEveryMonthOfEachYearInOrder()
        {
            for (int year = 1900; year <= 2199; year++)
            {
                var months = LoopingDataServices.Months(year);
                // A leap month that does not exist converts to zeros, so this counts the leap
                // months among 1..10 that do exist. Leap months 11 and 12 are not counted.
                int leaps = Enumerable.Range(1, 10).Count(m => LunarDate.ConvertLunar2Solar(1, m, year, 1, CloudLunarCalendar.CurrentTimeZone.TimeZone)[0] != 0);
                Assert.Equal(12 + leaps, months.Count);
                DateTime previous = DateTime.MinValue;
                foreach (var month in months)
                {
                    // A leap month is named with "(N)" and numbered month*10, so 60/10 gives 6
                    // with leap=1.
                    bool leap = month.Name.Contains("(N)");
                    int[] solar = LunarDate.ConvertLunar2Solar(1, leap ? month.Number / 10 : month.Number, year, leap ? 1 : 0, CloudLunarCalendar.CurrentTimeZone.TimeZone);
                    var start = new DateTime(solar[2], solar[1], solar[0]);
                    // Strictly rising start dates mean the wheel follows calendar order, with each
                    // leap month right after its ordinary month.
                    Assert.True(start > previous, year + " " + month.Name);
                    previous = start;
                }
            }
        }
    }
}
