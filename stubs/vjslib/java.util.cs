// Stand-in for the Visual J# runtime (vjslib): the java.util members that the project calls.
using System;
using System.Collections.Generic;

namespace java.util
{
    public class Vector
    {
        private readonly List<object> elements = new List<object>();

        public int size() { return elements.Count; }

        public bool isEmpty() { return elements.Count == 0; }

        /// <summary>
        /// An index out of range throws ArgumentOutOfRangeException here, where Java's Vector
        /// throws ArrayIndexOutOfBoundsException.
        /// </summary>
        public object elementAt(int index) { return elements[index]; }

        public void addElement(object o) { elements.Add(o); }

        public void setElementAt(object o, int index) { elements[index] = o; }
    }

    public class Date
    {
        private long time = vjslanghack.vjSystem.vjCurrentTimeMillis();

        public void setTime(long t) { time = t; }

        public long getTime() { return time; }
    }

    /// <summary>A Gregorian calendar in the default time zone.</summary>
    public class Calendar
    {
        public const int YEAR = 1, MONTH = 2, DATE = 5, HOUR_OF_DAY = 11, MINUTE = 12, SECOND = 13;
        private DateTime local = DateTime.Now;

        public static Calendar getInstance() { return new Calendar(); }

        public void setTime(Date d)
        {
            local = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(d.getTime()).ToLocalTime();
        }

        public int get(int field)
        {
            switch (field)
            {
                case YEAR: return local.Year;
                case MONTH: return local.Month - 1;
                case DATE: return local.Day;
                case HOUR_OF_DAY: return local.Hour;
                case MINUTE: return local.Minute;
                case SECOND: return local.Second;
            }
            throw new java.lang.IllegalArgumentException("field " + field);
        }
    }

    public class StringTokenizer
    {
        private readonly string[] tokens;
        private int next;

        public StringTokenizer(string s, string delimiters)
        {
            tokens = s.Split(delimiters.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
        }

        public int countTokens() { return tokens.Length - next; }

        /// <summary>
        /// Asking past the last token throws IndexOutOfRangeException here, where Java's
        /// StringTokenizer throws NoSuchElementException.
        /// </summary>
        public string nextToken() { return tokens[next++]; }
    }
}
