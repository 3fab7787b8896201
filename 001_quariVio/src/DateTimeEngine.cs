/*
 * Formats the current date and time as text, in the Persian calendar through the shared
 * PersianCalendar field and in the Gregorian calendar. It also checks, compares, steps back and
 * converts date strings. Two layouts are used: most methods read or write slash-separated
 * yyyy/MM/dd, with the parts at offsets 0, 5 and 8. SetDateStyle's input and DateChecker expect
 * compact yyyyMMdd, with the parts at offsets 0, 4 and 6. Parsing uses Substring and
 * Convert.ToInt32, so a string that is too short or holds non-digits throws, except in
 * IsMiladiDate and ConvertToMiladi, which catch errors.
 */
using System;
using System.Globalization;

namespace quariVio
{
    class DateTimeEngine
    {
        /// <summary>
        /// Converts a DateTime to Persian year, month and day for every Shamsi method here.
        /// </summary>
        PersianCalendar ShDate = new PersianCalendar();

        /// <summary>
        /// Each part is padded to two digits, so 9 h 5 min 3 s gives 09:05:03.
        /// </summary>
        public string Time_Now_Short()
        {
            string Hour = DateTime.Now.Hour.ToString();
            string Minute = DateTime.Now.Minute.ToString();
            string Second = DateTime.Now.Second.ToString();
            if (Hour.Length < 2) Hour = "0" + Hour;
            if (Minute.Length < 2) Minute = "0" + Minute;
            if (Second.Length < 2) Second = "0" + Second;
            return Hour + ":" + Minute + ":" + Second;
        }
        /// <summary>
        /// Gregorian yyyy/MM/dd. A month or day below 10 gets a leading zero, so month 3 becomes
        /// 03.
        /// </summary>
        public string MiladiDate_Short()
        {
            string YYYY = DateTime.Now.Year.ToString();
            string MM = DateTime.Now.Month.ToString();
            string DD = DateTime.Now.Day.ToString();
            if (Convert.ToInt32(MM) < 10) { MM = "0" + MM; }
            if (Convert.ToInt32(DD) < 10) { DD = "0" + DD; }
            return YYYY + "/" + MM + "/" + DD;
        }
        /// <summary>
        /// Same layout as MiladiDate_Short, with year, month and day taken from PersianCalendar.
        /// </summary>
        public string ShamsiDate_Short()
        {
            string YYYY = ShDate.GetYear(DateTime.Now).ToString();
            string MM = ShDate.GetMonth(DateTime.Now).ToString();
            string DD = ShDate.GetDayOfMonth(DateTime.Now).ToString();
            if (Convert.ToInt32(MM) < 10) { MM = "0" + MM; }
            if (Convert.ToInt32(DD) < 10) { DD = "0" + DD; }
            return YYYY + "/" + MM + "/" + DD;
        }
        public string ShamsiDate_Long()
        {
            // DayOfWeek.ToString gives the English enum name whatever the culture, and the chain
            // below maps that name to the Persian weekday name.
            string DayName = DateTime.Now.DayOfWeek.ToString();
            string DayNameFa = "";
            string MonthName = "";
            if (DayName == "Saturday")
            {
                DayNameFa = "شنبه";
            }
            else if (DayName == "Sunday")
            {
                DayNameFa = "یکشنبه";
            }
            else if (DayName == "Monday")
            {
                DayNameFa = "دوشنبه";
            }
            else if (DayName == "Tuesday")
            {
                DayNameFa = "سه شنبه";
            }
            else if (DayName == "Wednesday")
            {
                DayNameFa = "چهارشنبه";
            }
            else if (DayName == "Thursday")
            {
                DayNameFa = "پنجشنبه";
            }
            else if (DayName == "Friday")
            {
                DayNameFa = "جمعه";
            }
            // PersianCalendar months run from 1 to 12, so one branch always matches and MonthName
            // is never left empty.
            if (ShDate.GetMonth(DateTime.Now) == 1)
            {
                MonthName = "فروردین";
            }
            else if (ShDate.GetMonth(DateTime.Now) == 2)
            {
                MonthName = "اردیبهشت";
            }
            else if (ShDate.GetMonth(DateTime.Now) == 3)
            {
                MonthName = "خرداد";
            }
            else if (ShDate.GetMonth(DateTime.Now) == 4)
            {
                MonthName = "تیر";
            }
            else if (ShDate.GetMonth(DateTime.Now) == 5)
            {
                MonthName = "مرداد";
            }
            else if (ShDate.GetMonth(DateTime.Now) == 6)
            {
                MonthName = "شهریور";
            }
            else if (ShDate.GetMonth(DateTime.Now) == 7)
            {
                MonthName = "مهر";
            }
            else if (ShDate.GetMonth(DateTime.Now) == 8)
            {
                MonthName = "آبان";
            }
            else if (ShDate.GetMonth(DateTime.Now) == 9)
            {
                MonthName = "آذر";
            }
            else if (ShDate.GetMonth(DateTime.Now) == 10)
            {
                MonthName = "دی";
            }
            else if (ShDate.GetMonth(DateTime.Now) == 11)
            {
                MonthName = "بهمن";
            }
            else if (ShDate.GetMonth(DateTime.Now) == 12)
            {
                MonthName = "اسفند";
            }
            // The day number isn't zero-padded here, unlike in the short formats.
            return DayNameFa + "  ،  " + ShDate.GetDayOfMonth(DateTime.Now).ToString() + " " + MonthName + " " + ShDate.GetYear(DateTime.Now).ToString();
        }
        /// <summary>
        /// Uses the English weekday name as it is and a three-letter English month abbreviation,
        /// with the same separator as ShamsiDate_Long.
        /// </summary>
        public string MiladiDate_Long()
        {
            string DayName = DateTime.Now.DayOfWeek.ToString();
            string MonthName = "";
            if (DateTime.Now.Month == 1)
            {
                MonthName = "Jan";
            }
            else if (DateTime.Now.Month == 2)
            {
                MonthName = "Feb";
            }
            else if (DateTime.Now.Month == 3)
            {
                MonthName = "Mar";
            }
            else if (DateTime.Now.Month == 4)
            {
                MonthName = "Apr";
            }
            else if (DateTime.Now.Month == 5)
            {
                MonthName = "May";
            }
            else if (DateTime.Now.Month == 6)
            {
                MonthName = "Jun";
            }
            else if (DateTime.Now.Month == 7)
            {
                MonthName = "Jul";
            }
            else if (DateTime.Now.Month == 8)
            {
                MonthName = "Aug";
            }
            else if (DateTime.Now.Month == 9)
            {
                MonthName = "Sep";
            }
            else if (DateTime.Now.Month == 10)
            {
                MonthName = "Oct";
            }
            else if (DateTime.Now.Month == 11)
            {
                MonthName = "Nov";
            }
            else if (DateTime.Now.Month == 12)
            {
                MonthName = "Dec";
            }

            return DayName + "  ،  " + DateTime.Now.Day.ToString() + " " + MonthName + " " + DateTime.Now.Year.ToString();
        }

        /// <summary>
        /// Steps a yyyy/MM/dd Persian date back one day, SubtractCount times. Parsing the parts to
        /// integers drops their leading zeros, and each step re-pads month and day as it changes
        /// them. When the day is 1, the date moves to the last day of the previous month, looked up
        /// with GetDaysInMonth in era 1. Month 1 wraps to month 12 of the previous year. With
        /// SubtractCount 0 the loop doesn't run and the parts come back unpadded, so month 03
        /// returns as 3.
        /// </summary>
        public string Subtract_day(string strShamsiDate, int SubtractCount = 1)
        {
            string strYear = Convert.ToInt32(strShamsiDate.Substring(0, 4)).ToString();
            string strMonth = Convert.ToInt32(strShamsiDate.Substring(5, 2)).ToString();
            string strDay = Convert.ToInt32(strShamsiDate.Substring(8, 2)).ToString();
            int intDays = ShDate.GetDaysInMonth(Convert.ToInt32(strYear), Convert.ToInt32(strMonth), 1);
            for (int i = 0; i < SubtractCount; i++)
            {
                if (Convert.ToInt32(strDay) - 1 >= 1)
                {
                    if (strMonth.Length <= 1) strMonth = "0" + strMonth;
                    strDay = Convert.ToString(Convert.ToInt32(strDay) - 1);
                    if (strDay.Length <= 1) strDay = "0" + strDay;
                }
                else if (Convert.ToInt32(strDay) - 1 < 1)
                {
                    if (Convert.ToInt32(strMonth) - 1 >= 1)
                    {
                        strMonth = (Convert.ToInt32(strMonth) - 1).ToString();
                        if (strMonth.Length <= 1) strMonth = "0" + strMonth;
                        intDays = ShDate.GetDaysInMonth(Convert.ToInt32(strYear), Convert.ToInt32(strMonth), 1);
                        strDay = intDays.ToString();
                    }
                    else if (Convert.ToInt32(strMonth) - 1 < 1)
                    {
                        // Example: month 01 day 01 becomes month 12 of the year before, and the
                        // day is that month's length, 29 or 30 depending on the leap year.
                        strMonth = "12";
                        strYear = (Convert.ToInt32(strYear) - 1).ToString();
                        intDays = ShDate.GetDaysInMonth(Convert.ToInt32(strYear), Convert.ToInt32(strMonth), 1);
                        strDay = intDays.ToString();
                    }
                }
            }
            return strYear + "/" + strMonth + "/" + strDay;
        }

        /// <summary>
        /// Turns an eight-character yyyyMMdd string into yyyy/MM/dd. Shorter input makes Substring
        /// throw.
        /// </summary>
        public string SetDateStyle(string strDate)
        {
            string Year = strDate.Substring(0, 4);
            string Month = strDate.Substring(4, 2);
            string Day = strDate.Substring(6, 2);
            string Res = Year + "/" + Month + "/" + Day;
            return Res;
        }

        // 0 = Mosavi => d1=d2
        // 1 = Bozorgtar => d1>d2
        //-1 = Kootahtar => d1<d2
        public int DateChecker(string d1, string d2)
        {
            // Expects compact yyyyMMdd strings. Year, then month, then day are compared as
            // integers, and the first difference decides the result.
            int thisCode = Convert.ToInt32(d1.Substring(6, 2));
            int otherCode = Convert.ToInt32(d2.Substring(6, 2));

            int thisCodee = Convert.ToInt32(d1.Substring(4, 2));
            int otherCodee = Convert.ToInt32(d2.Substring(4, 2));

            int thisCodeee = Convert.ToInt32(d1.Substring(0, 4));
            int otherCodeee = Convert.ToInt32(d2.Substring(0, 4));
            if (thisCodeee > otherCodeee)
            {
                return 1;
            }
            else if (thisCodeee == otherCodeee)
            {
                if (thisCodee > otherCodee)
                {
                    return 1;
                }
                else if (thisCodee == otherCodee)
                {
                    if (thisCode > otherCode)
                    {
                        return 1;
                    }
                    else if (thisCode == otherCode)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// Checks a yyyy/MM/dd Persian date string. The first test removes underscores, slashes,
        /// surrounding spaces and any '/  /' run, and needs at least eight characters left. A blank
        /// or placeholder-filled string therefore fails before any parsing.
        /// </summary>
        public bool IsShamsiDate(string strShamsiDate, bool FutureLimited = false)
        {
            if (strShamsiDate.Replace("_", "").Trim().Replace("/  /", "").Replace("/", "").Trim().Length < 8) return false;
            // The full layout needs ten characters so that offsets 5 and 8 exist. Non-digit parts
            // still throw in Convert.ToInt32.
            if (strShamsiDate.Length < 10) return false;
            int intYear = Convert.ToInt32(strShamsiDate.Substring(0, 4));
            int intMonth = Convert.ToInt32(strShamsiDate.Substring(5, 2));
            int intDay = Convert.ToInt32(strShamsiDate.Substring(8, 2));

            PersianCalendar pc = new PersianCalendar();
            int currentYear = Convert.ToInt32(pc.GetYear(DateTime.Now));
            int currentMonth = Convert.ToInt32(pc.GetMonth(DateTime.Now));
            int currentDay = Convert.ToInt32(pc.GetDayOfMonth(DateTime.Now));

            if (intMonth < 1 || intMonth > 12) return false;
            if (intMonth < 1) return false;
            // Months 1 to 6 allow up to 31 days and months 7 to 12 allow up to 30.
            if (intMonth < 7 && intDay > 31) return false;
            if (intMonth > 6 && intDay > 30) return false;
            // With FutureLimited set, a date after today's Persian date is rejected, comparing
            // year, then month, then day.
            if (FutureLimited)
            {
                if (intYear > currentYear) return false;
                if (intYear == currentYear && intMonth > currentMonth) return false;
                if (intYear == currentYear && intMonth == currentMonth & intDay > currentDay) return false;
            }
            return true;
        }
        /// <summary>
        /// Accepts any string that Convert.ToDateTime can parse under the current culture; a parse
        /// failure returns false.
        /// </summary>
        public bool IsMiladiDate(string strMiladiDate)
        {
            try
            {
                DateTime tempDate = Convert.ToDateTime(strMiladiDate);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Reads a two-digit hour, minute and second at offsets 0, 3 and 6 of an HH:mm:ss string.
        /// Shorter or non-numeric input throws rather than returning false.
        /// </summary>
        public bool IsTime(string strTime)
        {
            int intHour = Convert.ToInt32(strTime.Substring(0, 2));
            int intMinute = Convert.ToInt32(strTime.Substring(3, 2));
            int intSecond = Convert.ToInt32(strTime.Substring(6, 2));
            if (intHour > 24) return false;
            if (intMinute > 59 || intSecond > 59) return false;
            return true;
        }
        /// <summary>
        /// Converts a Persian y/m/d string to a Gregorian DateTime. Splitting on '/' means the
        /// parts needn't be zero-padded. An empty string, or any failure such as an out-of-range
        /// month or a non-numeric part, returns DateTime.Now, current time of day included.
        /// </summary>
        public DateTime ConvertToMiladi(string shamsi)
        {
            if (shamsi == string.Empty)
            {
                return DateTime.Now;
            }
            else
            {
                try
                {
                    PersianCalendar pc = new PersianCalendar();
                    DateTime dt;
                    string[] Date = shamsi.Split('/');
                    dt = pc.ToDateTime(Convert.ToInt32(Date[0]), Convert.ToInt32(Date[1]), Convert.ToInt32(Date[2]), 0, 0, 0, 0);
                    // Round-tripping through ToShortDateString and Convert.ToDateTime uses the
                    // current culture both ways and keeps the date with its time at midnight.
                    return Convert.ToDateTime(dt.ToShortDateString());
                }
                catch
                {
                    return DateTime.Now;
                }
            }
        }
        /// <summary>
        /// Formats any given DateTime like ShamsiDate_Short, so Persian month 7 and day 2 come out
        /// as 07 and 02.
        /// </summary>
        public string GetShamsiDate_Short(DateTime dt)
        {
            string YYYY = ShDate.GetYear(dt).ToString();
            string MM = ShDate.GetMonth(dt).ToString();
            string DD = ShDate.GetDayOfMonth(dt).ToString();
            if (Convert.ToInt32(MM) < 10) { MM = "0" + MM; }
            if (Convert.ToInt32(DD) < 10) { DD = "0" + DD; }
            return YYYY + "/" + MM + "/" + DD;
        }
    }
}
