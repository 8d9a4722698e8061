using System;
using System.Collections.Generic;

namespace DichHocLibs
{
    /// <summary>
    /// A solar date with its lunar (âm lịch) day, month, year and leap flag. The conversions use the
    /// astronomical method of the Vietnamese calendar: new moons and the sun's longitude after
    /// Meeus, month 11 holds the winter solstice, and the leap month is the first month of a
    /// 13-month year without a major term. Time zones are in hours.
    /// </summary>
    public class LunarDate
    {
        internal const double TimeZone = 7;

        public int Day { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public int Leap { get; set; }

        /// <summary>
        /// Julian day number of the solar date (2000-01-01 gives 2451545).
        /// </summary>
        public double Jd { get; set; }

        public DateTime SunDate { get; set; }

        public LunarDate(DateTime date)
        {
            SunDate = date.Date;
            Jd = JdFromDate(date.Day, date.Month, date.Year);
            int[] lunar = ConvertSolar2Lunar(date.Day, date.Month, date.Year, TimeZone);
            Day = lunar[0];
            Month = lunar[1];
            Year = lunar[2];
            Leap = lunar[3];
        }

        #region Almanac
        /// <summary>
        /// 0..11, so that +1 is EnumTruc: Kiến on the day whose branch is the month's branch, the
        /// month starting at each term from Lập xuân (Dần) on.
        /// </summary>
        public int GetTrucIndex(double jd)
        {
            int chiNgay = (int)((jd + 1) % 12);
            int chiThang = (((int)GetTietKhi(jd, TimeZone) + 45) % 360 / 30 + 2) % 12;
            return (chiNgay - chiThang + 12) % 12;
        }

        /// <summary>
        /// 0..27, so that +1 is Enum28Sao: the mansions follow the days, Giác on JDN ≡ 17 (mod 28).
        /// </summary>
        public int GetSaoNTBT(double jd)
        {
            return (int)((jd + 11) % 28);
        }

        /// <summary>
        /// 0..11, so that +1 is Enum12SaoHoangDao: Thanh Long falls on branch Tý in months 1 and 7,
        /// Dần in 2 and 8, and so on two branches a month.
        /// </summary>
        public int GetSaoHoangDao(LunarDate d)
        {
            int chiNgay = (int)((d.Jd + 1) % 12);
            int chiThanhLong = ((d.Month - 1) % 6) * 2;
            return (chiNgay - chiThanhLong + 12) % 12;
        }
        #endregion

        #region static
        /// <summary>
        /// The term whose 15° sector holds the sun at the end of day jd.
        /// </summary>
        public static EnumTietKhi GetTietKhi(double jd, double tz)
        {
            double longitude = SunLongitude(jd + 0.5 - tz / 24) * 180 / Math.PI;
            return (EnumTietKhi)((int)(longitude / 15) * 15);
        }

        /// <summary>
        /// One LunarDate for each day of the solar month, from day 1.
        /// </summary>
        public static List<LunarDate> GetMonth(int month, int year)
        {
            var dates = new List<LunarDate>();
            int days = DateTime.DaysInMonth(year, month);
            for (int i = 1; i <= days; i++)
            {
                dates.Add(new LunarDate(new DateTime(year, month, i)));
            }

            return dates;
        }

        /// <summary>
        /// Returns {day, month, year} of the solar date, or {0, 0, 0} when that lunar date does not
        /// exist.
        /// </summary>
        public static int[] ConvertLunar2Solar(int day, int month, int year, int leap, double tz)
        {
            double a11, b11;
            if (month < 11)
            {
                a11 = GetLunarMonth11(year - 1, tz);
                b11 = GetLunarMonth11(year, tz);
            }
            else
            {
                a11 = GetLunarMonth11(year, tz);
                b11 = GetLunarMonth11(year + 1, tz);
            }

            int k = (int)Math.Floor(0.5 + (a11 - 2415021.076998695) / 29.530588853);
            int off = month - 11;
            if (off < 0)
            {
                off += 12;
            }

            if (b11 - a11 > 365)
            {
                int leapOff = LeapMonthOffset(a11, tz);
                int leapMonth = leapOff - 2;
                if (leapMonth < 0)
                {
                    leapMonth += 12;
                }

                if (leap != 0 && month != leapMonth)
                {
                    return new int[] { 0, 0, 0 };
                }
                else if (leap != 0 || off >= leapOff)
                {
                    off += 1;
                }
            }
            else if (leap != 0)
            {
                return new int[] { 0, 0, 0 };
            }

            double monthStart = NewMoonDay(k + off, tz);
            return DateFromJd((int)monthStart + day - 1);
        }

        /// <summary>
        /// The Julian day that starts the lunar month holding the winter solstice of the year.
        /// </summary>
        public static double GetLunarMonth11(int year, double tz)
        {
            double off = JdFromDate(31, 12, year) - 2415021;
            int k = (int)Math.Floor(off / 29.530588853);
            double nm = NewMoonDay(k, tz);
            if (SunSector(nm, tz) >= 9)
            {
                nm = NewMoonDay(k - 1, tz);
            }

            return nm;
        }

        /// <summary>
        /// For a11, the start of month 11 of the year before: the leap month's number + 2 when the
        /// lunar year has a leap month among its months 1 to 10, else a value above 12.
        /// </summary>
        public static double GetLeapMonthOffset(double a11, double tz)
        {
            int[] date = DateFromJd((int)a11);
            double b11 = GetLunarMonth11(date[2] + 1, tz);
            if (b11 - a11 <= 365)
            {
                return 13;
            }

            int offset = LeapMonthOffset(a11, tz);
            return offset < 3 ? 13 : offset;
        }
        #endregion

        #region Functions
        private static int[] ConvertSolar2Lunar(int dd, int mm, int yy, double tz)
        {
            int dayNumber = JdFromDate(dd, mm, yy);
            int k = (int)Math.Floor((dayNumber - 2415021.076998695) / 29.530588853);
            double monthStart = NewMoonDay(k + 1, tz);
            if (monthStart > dayNumber)
            {
                monthStart = NewMoonDay(k, tz);
            }

            double a11 = GetLunarMonth11(yy, tz);
            double b11 = a11;
            int lunarYear;
            if (a11 >= monthStart)
            {
                lunarYear = yy;
                a11 = GetLunarMonth11(yy - 1, tz);
            }
            else
            {
                lunarYear = yy + 1;
                b11 = GetLunarMonth11(yy + 1, tz);
            }

            int lunarDay = dayNumber - (int)monthStart + 1;
            int diff = (int)Math.Floor((monthStart - a11) / 29);
            int lunarLeap = 0;
            int lunarMonth = diff + 11;
            if (b11 - a11 > 365)
            {
                int leapMonthDiff = LeapMonthOffset(a11, tz);
                if (diff >= leapMonthDiff)
                {
                    lunarMonth = diff + 10;
                    if (diff == leapMonthDiff)
                    {
                        lunarLeap = 1;
                    }
                }
            }

            if (lunarMonth > 12)
            {
                lunarMonth -= 12;
            }

            if (lunarMonth >= 11 && diff < 4)
            {
                lunarYear -= 1;
            }

            return new int[] { lunarDay, lunarMonth, lunarYear, lunarLeap };
        }

        /// <summary>
        /// How many months after a11 the first month without a major term comes.
        /// </summary>
        private static int LeapMonthOffset(double a11, double tz)
        {
            int k = (int)Math.Floor((a11 - 2415021.076998695) / 29.530588853 + 0.5);
            int i = 1;
            int arc = SunSector(NewMoonDay(k + i, tz), tz);
            int last;
            do
            {
                last = arc;
                i++;
                arc = SunSector(NewMoonDay(k + i, tz), tz);
            }
            while (arc != last && i < 14);

            return i - 1;
        }

        private static int JdFromDate(int dd, int mm, int yy)
        {
            int a = (14 - mm) / 12;
            int y = yy + 4800 - a;
            int m = mm + 12 * a - 3;
            int jd = dd + (153 * m + 2) / 5 + 365 * y + y / 4 - y / 100 + y / 400 - 32045;
            if (jd < 2299161)
            {
                jd = dd + (153 * m + 2) / 5 + 365 * y + y / 4 - 32083;
            }

            return jd;
        }

        private static int[] DateFromJd(int jd)
        {
            int a, b, c;
            if (jd > 2299160)
            {
                a = jd + 32044;
                b = (4 * a + 3) / 146097;
                c = a - (b * 146097) / 4;
            }
            else
            {
                b = 0;
                c = jd + 32082;
            }

            int d = (4 * c + 3) / 1461;
            int e = c - (1461 * d) / 4;
            int m = (5 * e + 2) / 153;
            int day = e - (153 * m + 2) / 5 + 1;
            int month = m + 3 - 12 * (m / 10);
            int year = b * 100 + d - 4800 + m / 10;
            return new int[] { day, month, year };
        }

        /// <summary>
        /// The local day (Julian day number) of the k-th new moon after 1900-01-01.
        /// </summary>
        private static double NewMoonDay(int k, double tz)
        {
            double T = k / 1236.85;
            double T2 = T * T;
            double T3 = T2 * T;
            double dr = Math.PI / 180;
            double jd1 = 2415020.75933 + 29.53058868 * k + 0.0001178 * T2 - 0.000000155 * T3;
            jd1 += 0.00033 * Math.Sin((166.56 + 132.87 * T - 0.009173 * T2) * dr);
            double M = 359.2242 + 29.10535608 * k - 0.0000333 * T2 - 0.00000347 * T3;
            double Mpr = 306.0253 + 385.81691806 * k + 0.0107306 * T2 + 0.00001236 * T3;
            double F = 21.2964 + 390.67050646 * k - 0.0016528 * T2 - 0.00000239 * T3;
            double C1 = (0.1734 - 0.000393 * T) * Math.Sin(M * dr) + 0.0021 * Math.Sin(2 * dr * M);
            C1 = C1 - 0.4068 * Math.Sin(Mpr * dr) + 0.0161 * Math.Sin(dr * 2 * Mpr);
            C1 = C1 - 0.0004 * Math.Sin(dr * 3 * Mpr);
            C1 = C1 + 0.0104 * Math.Sin(dr * 2 * F) - 0.0051 * Math.Sin(dr * (M + Mpr));
            C1 = C1 - 0.0074 * Math.Sin(dr * (M - Mpr)) + 0.0004 * Math.Sin(dr * (2 * F + M));
            C1 = C1 - 0.0004 * Math.Sin(dr * (2 * F - M)) - 0.0006 * Math.Sin(dr * (2 * F + Mpr));
            C1 = C1 + 0.0010 * Math.Sin(dr * (2 * F - Mpr)) + 0.0005 * Math.Sin(dr * (2 * Mpr + M));
            double deltat;
            if (T < -11)
            {
                deltat = 0.001 + 0.000839 * T + 0.0002261 * T2 - 0.00000845 * T3 - 0.000000081 * T * T3;
            }
            else
            {
                deltat = -0.000278 + 0.000265 * T + 0.000262 * T2;
            }

            double jdNew = jd1 + C1 - deltat;
            return Math.Floor(jdNew + 0.5 + tz / 24);
        }

        /// <summary>
        /// The sun's longitude in radians, 0..2π, at the Julian day jdn (UT).
        /// </summary>
        private static double SunLongitude(double jdn)
        {
            double T = (jdn - 2451545.0) / 36525;
            double T2 = T * T;
            double dr = Math.PI / 180;
            double M = 357.52910 + 35999.05030 * T - 0.0001559 * T2 - 0.00000048 * T * T2;
            double L0 = 280.46645 + 36000.76983 * T + 0.0003032 * T2;
            double DL = (1.914600 - 0.004817 * T - 0.000014 * T2) * Math.Sin(dr * M);
            DL = DL + (0.019993 - 0.000101 * T) * Math.Sin(dr * 2 * M) + 0.000290 * Math.Sin(dr * 3 * M);
            double L = (L0 + DL) * dr;
            L = L - Math.PI * 2 * Math.Floor(L / (Math.PI * 2));
            return L;
        }

        /// <summary>
        /// The major term sector (0..11, 30° each) of the sun at the start of local day jdn.
        /// </summary>
        private static int SunSector(double jdn, double tz)
        {
            return (int)Math.Floor(SunLongitude(jdn - 0.5 - tz / 24) / Math.PI * 6);
        }
        #endregion
    }
}
