/*
 * Converts between Persian calendar date strings of the form year/month/day and Gregorian dates,
 * and does day arithmetic by going through the Gregorian side. The Gregorian values pass between
 * methods as short-date strings, so ToShortDateString output must parse back with DateTime.Parse
 * under the same current culture.
 */
using System;
using System.Globalization;

namespace ParkingPrj.Class
{
    class PersianDate
    {
        /// <summary>
        /// One shared PersianCalendar instance does every conversion in this class.
        /// </summary>
        PersianCalendar refPc = new PersianCalendar();
        public string ConvertToJulianDate(string persianDate)
        {
            string[] persianParts;
            // Expects exactly year/month/day separated by '/'; a missing part throws on indexing
            // and a non-numeric part throws in int.Parse.
            persianParts = persianDate.Split('/');
            int year = int.Parse(persianParts[0]);
            int month = int.Parse(persianParts[1]);
            int day = int.Parse(persianParts[2]);
            // The time is fixed at midnight, so only the date part carries over.
            DateTime date = refPc.ToDateTime(year,month,day,0,0,0,0);
            return date.ToShortDateString().ToString();
        }

        public string ConvertToPersianDate(string julianDate)
        {
            DateTime date = DateTime.Parse(julianDate);
            string pDate = refPc.GetYear(date).ToString();
            // Pads month and day to two digits: month 3 becomes "/03" while 12 stays "/12".
            if (refPc.GetMonth(date).ToString().Length == 2)
                pDate = pDate + "/" + refPc.GetMonth(date);
            else
                pDate = pDate + "/0" + refPc.GetMonth(date);
            
            if (refPc.GetDayOfMonth(date).ToString().Length == 2)
                pDate = pDate + "/" + refPc.GetDayOfMonth(date);
            else
                pDate = pDate + "/0" + refPc.GetDayOfMonth(date);
            return pDate;
        }
        
        public string SumPersianDate(string persianDate, int addDay)
        {
            string julianDate = ConvertToJulianDate(persianDate);
            DateTime date = DateTime.Parse(julianDate);
            // A negative addDay moves the date backwards.
            DateTime sumdate = date.AddDays(Convert.ToDouble(addDay));
            return ConvertToPersianDate(sumdate.ToShortDateString());
        }

        public int PersianDateDiff(string date1, string date2)
        {
            string fDate = ConvertToJulianDate(date1);
            string eDate = ConvertToJulianDate(date2);
            // The result is date1 minus date2 in whole days: "1400/01/05" against "1400/01/01"
            // gives 4, and the reverse order gives -4.
            return Convert.ToInt32((DateTime.Parse(fDate) - DateTime.Parse(eDate)).Days.ToString());
            
        }


        public string GetPersianNow()
        {
            // Builds today's date with the same zero-padding used in ConvertToPersianDate.
            DateTime today = DateTime.Now;
            string pDate = refPc.GetYear(today).ToString();
            if (refPc.GetMonth(today).ToString().Length == 2)
                pDate = pDate + "/" + refPc.GetMonth(today);
            else
                pDate = pDate + "/0" + refPc.GetMonth(today);

            if (refPc.GetDayOfMonth(today).ToString().Length == 2)
                pDate = pDate + "/" + refPc.GetDayOfMonth(today);
            else
                pDate = pDate + "/0" + refPc.GetDayOfMonth(today);
            return pDate;
        }
    }
}
