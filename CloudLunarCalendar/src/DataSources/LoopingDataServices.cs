/*
 * Builds the item lists for year, lunar month and lunar day pickers, each item pairing a number
 * with a display name. Years() stands alone; Months(year) encodes a leap month as ten times the
 * month it repeats and adds "(N)" to its name, and Days(yearData, monthData) decodes exactly that
 * pair, so its arguments should be items from Years() and Months(). All lunar calculations use
 * CurrentTimeZone.TimeZone.
 */
using System;
using System.Collections.ObjectModel;
using DichHocLibs;

namespace CloudLunarCalendar.DataSources
{
    public static class LoopingDataServices
    {
        public static ObservableCollection<LoopingData> Years()
        {
            ObservableCollection<LoopingData> yearsData = new ObservableCollection<LoopingData>();
            // The inclusive range gives 300 items, each named by the CanChi of that year number.
            for (int i = 1900; i <= 2199; i++)
            {
                CanChi canChi = new CanChi(i);
                var loopData = new LoopingData { Number = i, Name = canChi.CanChiName };
                yearsData.Add(loopData);
            }
            return yearsData;
        }

        public static ObservableCollection<LoopingData> Months(int year)
        {
            ObservableCollection<LoopingData> monthsData = new ObservableCollection<LoopingData>();
            int maxMonth = 12;

            // The leap month is located from lunar month 11 of the previous year; an offset of 12
            // or less means the year has an extra month, so 13 items are built instead of 12.
            double lunarMonth11 = LunarDate.GetLunarMonth11(year - 1, CurrentTimeZone.TimeZone);
            int offset = (int)LunarDate.GetLeapMonthOffset(lunarMonth11, CurrentTimeZone.TimeZone);
            if (offset <= 12)
            {
                maxMonth++;
            }

            for (int i = 0; i < maxMonth; i++)
            {
                var loopData = new LoopingData();
                // Example with offset 5: i = 0..2 give months 1-3; i = 3 gives Number 30, named
                // after month 3 plus "(N)"; i = 4..12 give Number i and the name of month i, so
                // the months after the leap month keep their own numbers.
                if (i < offset - 2)
                {
                    loopData.Number = i + 1;
                    loopData.Name = "Th. " + AmLich.TENTHANG[i];
                    monthsData.Add(loopData);
                }
                else if (i == offset - 2 && offset <= 12)
                {
                    loopData.Number = i * 10;
                    loopData.Name = "Th. " + AmLich.TENTHANG[i - 1] + "(N)";
                    monthsData.Add(loopData);
                }
                else if (i > offset - 2 && offset <= 12)
                {
                    loopData.Number = i;
                    loopData.Name = "Th. " + AmLich.TENTHANG[i - 1];
                    monthsData.Add(loopData);
                }
                else
                {
                    loopData.Number = i + 1;
                    loopData.Name = "Th. " + AmLich.TENTHANG[i];
                    monthsData.Add(loopData);
                }
            }
            return monthsData;
        }

        public static ObservableCollection<LoopingData> Days(LoopingData yearData, LoopingData monthData)
        {
            ObservableCollection<LoopingData> daysData = new ObservableCollection<LoopingData>();

            int leap = 0;
            int m = monthData.Number;

            // A leap month is recognised only by the "(N)" suffix from Months(); Number 30 then
            // decodes to month 3 with leap = 1.
            if (monthData.Name.IndexOf("(N)") != -1)
            {
                leap = 1;
                m /= 10;
            }

            int[] date = LunarDate.ConvertLunar2Solar(1, m, yearData.Number, leap, CurrentTimeZone.TimeZone);
            // The converter's array holds day, month and year in that order.
            DateTime daySolar = new DateTime(date[2], date[1], date[0]);

            // Lunar months are 29 or 30 days long, so 31 days after day 1 lands inside the next
            // lunar month, and stepping back day by day stops on that month's day 1.
            DateTime last = daySolar.AddDays(31);
            LunarDate lastDay = new LunarDate(last);

            while (lastDay.Day != 1)
            {
                last = last.AddDays(-1);
                lastDay = new LunarDate(last);
            }

            // The solar day before the next month's day 1 is this month's last day, so its lunar
            // Day is the month length and the items run from 1 up to it.
            var day = new LunarDate(last.AddDays(-1));
            for (int i = 1; i <= day.Day; i++)
            {
                var loopData = new LoopingData
                {
                    Number = i,
                    Name = i.ToString()
                };
                daysData.Add(loopData);
            }
            return daysData;
        }

    }
}
