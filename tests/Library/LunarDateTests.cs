/*
 * Checks LunarDate's solar-to-lunar and lunar-to-solar conversion at time zone 7, including
 * leap-month cases and the leap-month offset counted from lunar month 11. It also checks the solar
 * term of a day and the days listed for a month.
 */
using System;
using DichHocLibs;
using Xunit;

namespace Tests.Library
{
    public class LunarDateTests
    {
        /// <summary>
        /// Leap 1 marks the leap fourth month of 2020, the leap second of 2023 and the leap sixth
        /// of 2025. 2000-01-01 still falls in lunar 1999. The 15:30 time checks that the time of
        /// day does not change the lunar day.
        /// </summary>
        [Theory]
        [InlineData(2024, 2, 10, 1, 1, 2024, 0)]
        [InlineData(2000, 2, 5, 1, 1, 2000, 0)]
        [InlineData(2000, 1, 1, 25, 11, 1999, 0)]
        [InlineData(2020, 5, 23, 1, 4, 2020, 1)]
        [InlineData(2023, 3, 22, 1, 2, 2023, 1)]
        [InlineData(2025, 7, 25, 1, 6, 2025, 1)]
        [InlineData(2024, 9, 17, 15, 8, 2024, 0)]
        public void ConvertsBothWays(int y, int m, int d, int ld, int lm, int ly, int leap)
        {
            var lunar = new LunarDate(new DateTime(y, m, d, 15, 30, 0));
            Assert.Equal(new[] { ld, lm, ly, leap }, new[] { lunar.Day, lunar.Month, lunar.Year, lunar.Leap });
            Assert.Equal(new[] { d, m, y }, LunarDate.ConvertLunar2Solar(ld, lm, ly, leap, 7));
        }

        [Fact]
        public void LeapMonthThatDoesNotExistGivesZeros()
        {
            // 2020's leap month is the fourth and 2024 has none, so a leap fifth month gives three
            // zeros in both years.
            Assert.Equal(new[] { 0, 0, 0 }, LunarDate.ConvertLunar2Solar(1, 5, 2020, 1, 7));
            Assert.Equal(new[] { 0, 0, 0 }, LunarDate.ConvertLunar2Solar(1, 5, 2024, 1, 7));
        }

        [Fact]
        public void LeapMonthOffsetIsAboveTwelveWhenTheYearHasNoLeapMonthAmongOneToTen()
        {
            // Counting from lunar month 11 of 2019, the months 11, 12, 1, 2, 3 and 4 take offsets
            // 0 to 5, and the leap fourth month of 2020 takes offset 6.
            Assert.Equal(6, LunarDate.GetLeapMonthOffset(LunarDate.GetLunarMonth11(2019, 7), 7));
            Assert.True(LunarDate.GetLeapMonthOffset(LunarDate.GetLunarMonth11(2023, 7), 7) > 12);
            // 2033 has leap month 11: not among months 1..10 of 2033, nor of 2034.
            Assert.True(LunarDate.GetLeapMonthOffset(LunarDate.GetLunarMonth11(2032, 7), 7) > 12);
            Assert.True(LunarDate.GetLeapMonthOffset(LunarDate.GetLunarMonth11(2033, 7), 7) > 12);
        }

        [Fact]
        public void TermIsTheSunsSectorAtTheEndOfTheDay()
        {
            Assert.Equal(EnumTietKhi.Lập_xuân, LunarDate.GetTietKhi(new LunarDate(new DateTime(2024, 2, 4)).Jd, 7));
            Assert.Equal(EnumTietKhi.Đại_hàn, LunarDate.GetTietKhi(new LunarDate(new DateTime(2024, 2, 3)).Jd, 7));
            // One entry per day of January 2024.
            Assert.Equal(31, LunarDate.GetMonth(1, 2024).Count);
        }
    }
}
