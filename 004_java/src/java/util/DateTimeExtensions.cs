/*
 * Converts between the java.util.Date, java.sql.Date and java.sql.Time wrappers and
 * System.DateTime. The .NET-bound methods load the Java value into a new GregorianCalendar and
 * read its fields one by one through JNI. The Java-bound methods either count milliseconds from
 * 1970-01-01 UTC or build a GregorianCalendar from the DateTime parts.
 */
using EvtaRix.NET.Base.JNI;
using java.JNI;
using System;
using System.Windows.Forms;

namespace java.util {
    internal static class DateTimeExtensions {

        #region To .Net methods
        public static System.DateTime ToDateTime(this Date date) {
            GregorianCalendar javaCalendar = new GregorianCalendar();
            javaCalendar.setTime(date);

            // Java months start at 0, so January (0) becomes 1 here; no field below seconds is
            // read, so milliseconds are lost.
            return new System.DateTime(javaCalendar.get(Calendar.YEAR), javaCalendar.get(Calendar.MONTH) + 1, javaCalendar.get(Calendar.DAY_OF_MONTH),
                javaCalendar.get(Calendar.HOUR_OF_DAY), javaCalendar.get(Calendar.MINUTE), javaCalendar.get(Calendar.SECOND));
        }

        public static System.DateTime ToDateTime(this java.sql.Date date) {
            GregorianCalendar javaCalendar = new GregorianCalendar();
            javaCalendar.setTime(date);

            // Only the date fields are read, so the result's time is midnight.
            return new System.DateTime(javaCalendar.get(java.util.Calendar.YEAR), javaCalendar.get(java.util.Calendar.MONTH) + 1, javaCalendar.get(java.util.Calendar.DAY_OF_MONTH));
        }

        public static System.DateTime ToDateTime(this java.sql.Time time) {
            GregorianCalendar javaCalendar = new GregorianCalendar();
            javaCalendar.setTime(time);

            // Only the time fields are kept, set on the date 0001-01-01.
            return new System.DateTime(1, 1, 1, javaCalendar.get(java.util.Calendar.HOUR_OF_DAY), javaCalendar.get(java.util.Calendar.MINUTE), javaCalendar.get(java.util.Calendar.SECOND));
        }
        #endregion


        #region To Java methods
        public static java.sql.Date ToJavaSqlDate(this System.DateTime date) {
            System.DateTime unixStartTime = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            // Only the calendar day is kept, and its local midnight is shifted to UTC before
            // counting.
            System.DateTime posixDate = new System.DateTime(date.Year, date.Month, date.Day, 0, 0, 0, DateTimeKind.Local).ToUniversalTime();
            // Counts the milliseconds since 1970-01-01; for example, 1970-01-02 gives 86400000
            // where the local zone is UTC.
            return new java.sql.Date(Convert.ToInt64(posixDate.Subtract(unixStartTime).TotalMilliseconds));
        }

        public static java.sql.Time ToJavaSqlTime(this System.DateTime date) {
            System.DateTime unixStartTime = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            // The full date and time are counted; ToUniversalTime treats a DateTime of Unspecified
            // kind as local time.
            return new java.sql.Time(Convert.ToInt64(date.ToUniversalTime().Subtract(unixStartTime).TotalMilliseconds));
        }

        public static Date ToJavaUtilDate(this System.DateTime date) {
            // The month is lowered by one for Java's zero-based months, so December (12) is passed
            // as 11; milliseconds are dropped.
            GregorianCalendar calendar = new GregorianCalendar(date.Year, date.Month - 1, date.Day, date.Hour, date.Minute, date.Second);
            return calendar.getTime();
        }
        #endregion
    }
}
