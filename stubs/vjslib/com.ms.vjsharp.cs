// Stand-in for the Visual J# runtime (vjslib): the Java string and object helpers that J#-converted
// code calls, and the vjslanghack.vjSystem class.
using System;

namespace com.ms.vjsharp.lang
{
    /// <summary>java.lang.String's methods on a .NET string: ordinal compares and Java's
    /// substring(begin, end) bounds.</summary>
    public class StringImpl
    {
        public static int indexOf(string s, string str) { return s.IndexOf(str, StringComparison.Ordinal); }

        public static int lastIndexOf(string s, string str) { return s.LastIndexOf(str, StringComparison.Ordinal); }

        public static string substring(string s, int begin) { return substring(s, begin, s.Length); }

        public static string substring(string s, int begin, int end)
        {
            if (begin < 0 || end > s.Length || begin > end)
                throw new ArgumentOutOfRangeException("begin", "String index out of range: " + begin + ", " + end);
            return s.Substring(begin, end - begin);
        }

        public static int length(string s) { return s.Length; }

        public static bool equals(string s, object o) { return o is string && string.CompareOrdinal(s, (string)o) == 0; }

        public static string concat(string s, string str) { return s + str; }

        public static bool startsWith(string s, string prefix) { return s.StartsWith(prefix, StringComparison.Ordinal); }

        public static bool endsWith(string s, string suffix) { return s.EndsWith(suffix, StringComparison.Ordinal); }

        /// <summary>Java's trim: removes every character up to ' ' from both ends.</summary>
        public static string trim(string s)
        {
            int b = 0, e = s.Length;
            while (b < e && s[b] <= ' ') b++;
            while (e > b && s[e - 1] <= ' ') e--;
            return s.Substring(b, e - b);
        }
    }

    public class ObjectImpl
    {
        /// <summary>Java's o.toString(): a null object throws.</summary>
        public static string toString(object o) { return o.ToString(); }
    }
}

namespace com.ms.vjsharp.util
{
    /// <summary>None of this namespace's members is called; this class makes the namespace that the
    /// files import exist.</summary>
    public static class Utilities
    {
    }
}

namespace vjslanghack
{
    public class vjSystem
    {
        private static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static long vjCurrentTimeMillis() { return (long)(DateTime.UtcNow - epoch).TotalMilliseconds; }

        private static bool exiting;

        /// <summary>Ends the process once: under Mono, forms disposed while it ends may call exit
        /// again, which would wait on the first call for ever.</summary>
        public static void exit(int status)
        {
            if (exiting) return;
            exiting = true;
            Environment.Exit(status);
        }
    }
}
