// Stand-in for the Visual J# runtime (vjslib): the java.lang members that the project calls.
using System;
using System.Globalization;

namespace java.lang
{
    public class IllegalArgumentException : Exception
    {
        public IllegalArgumentException(string message) : base(message) { }
    }

    public class Double
    {
        /// <summary>Java's Double.toString: the shortest digits that read back the same, "1000.0",
        /// "1.5", and exponent form "1.0E7" / "1.0E-5" outside 10^-3 to 10^7.</summary>
        public static string toString(double d)
        {
            if (System.Double.IsNaN(d)) return "NaN";
            if (System.Double.IsInfinity(d)) return d > 0 ? "Infinity" : "-Infinity";
            string sign = (d < 0 || (d == 0 && 1 / d < 0)) ? "-" : "";
            double a = System.Math.Abs(d);
            if (a == 0) return sign + "0.0";
            string r = a.ToString("G15", CultureInfo.InvariantCulture);
            for (int p = 16; p <= 17 && System.Double.Parse(r, CultureInfo.InvariantCulture) != a; p++)
                r = a.ToString("G" + p, CultureInfo.InvariantCulture);
            int e = r.IndexOf('E');
            int exp = e < 0 ? 0 : int.Parse(r.Substring(e + 1), CultureInfo.InvariantCulture);
            string m = e < 0 ? r : r.Substring(0, e);
            int dot = m.IndexOf('.');
            string digits = m.Replace(".", "");
            int point = (dot < 0 ? m.Length : dot) + exp;
            int lead = digits.Length - digits.TrimStart('0').Length;
            digits = digits.Substring(lead).TrimEnd('0');
            point -= lead;
            if (a >= 1e-3 && a < 1e7)
            {
                if (point <= 0) return sign + "0." + new string('0', -point) + digits;
                if (point >= digits.Length) return sign + digits + new string('0', point - digits.Length) + ".0";
                return sign + digits.Substring(0, point) + "." + digits.Substring(point);
            }
            return sign + digits.Substring(0, 1) + "." + (digits.Length > 1 ? digits.Substring(1) : "0") + "E" + (point - 1);
        }
    }

    public class Math
    {
        private static readonly Random generator = new Random();

        public static double random()
        {
            lock (generator) return generator.NextDouble();
        }
    }

    public class StringBuffer
    {
        private readonly System.Text.StringBuilder buffer = new System.Text.StringBuilder();

        public StringBuffer append(string s)
        {
            // StringBuilder.Append adds nothing for a null string, so this stub writes nothing
            // where Java's StringBuffer.append writes "null".
            buffer.Append(s);
            return this;
        }

        public override string ToString()
        {
            return buffer.ToString();
        }
    }
}
