/*
 * Number helpers that work on the decimal text of a value. round keeps a chosen count of decimals
 * by editing that text, and formatInt and formatDouble insert thousands commas into the
 * whole-number part. Functions.displayFileSize relies on round.
 */
using System;
using System.Windows.Forms;
using String2 = com.ms.vjsharp.lang.StringImpl;

public class Math2
{


    /// <summary>
    /// Reads the first dropped digit (next) and the last kept digit (at) from the text. If next is
    /// above 4 the kept digit goes up by one; otherwise it stays and later digits are dropped. So
    /// 3.14159 to 2 places gives 3.14 and 2.675 gives 2.68. A number that already has few enough
    /// decimals, like 1.5 to 2 places, is returned unchanged.
    /// </summary>
    public static double round(double num, int decimals)
    {
        String num2 = java.lang.Double.toString(num);
        // Exponent form ("1.0E7", "1.0E-4") is written out in plain digits, so that the positions
        // below line up.
        if (String2.indexOf(num2, "E") > -1)
            num2 = num.ToString("0.0" + new String('#', 340), System.Globalization.CultureInfo.InvariantCulture);

        int startIndex = String2.indexOf(num2, ".") + decimals + 1;
        // With decimals of 0 the last digit kept is the one before the dot.
        int decimalsIndex = String2.indexOf(num2, ".") + decimals - (decimals == 0 ? 1 : 0);

        if (startIndex > (String2.length(num2) - 1))
            return num;

        String nextNum = String2.substring(num2, startIndex, startIndex + 1);
        String atNum = String2.substring(num2, decimalsIndex, decimalsIndex + 1);

        int next = Convert.stringToInt(nextNum);
        int at = Convert.stringToInt(atNum);

        // A 9 that would roll over is left to System.Math.Round, whose decimals argument accepts
        // at most 15 places.
        if (next > 4 && at == 9 && decimals <= 15)
            return System.Math.Round(num, decimals, MidpointRounding.AwayFromZero);

        // For decimals 0 with 7.6, decimalsIndex is 0, so newValue starts as "" and becomes "8".
        String newValue = String2.substring(num2, 0, decimalsIndex);
        if (next > 4)
            newValue = String2.concat(newValue, "" + (at + 1));
        else
            newValue = String2.concat(newValue, "" + at);

        return Convert.stringToDouble(newValue);
    }

    /// <summary>
    /// Inserts commas every three digits from the right, so 1234567 gives "1,234,567". For -123456
    /// the loop yields "-,123,456", and the check below removes the comma after the sign to give
    /// "-123,456".
    /// </summary>
    public static String formatInt(int num)
    {
        String num2 = "" + num;
        String newNum = "";

        while (String2.length(num2) > 3)
        {
            newNum = "," + String2.substring(num2, String2.length(num2) - 3) + newNum;
            num2 = String2.substring(num2, 0, String2.length(num2) - 3);
        }
        newNum = num2 + newNum;

        if (String2.equals(String2.substring(newNum, 0, 1), "-")
            && String2.equals(String2.substring(newNum, 1, 2), ","))
        {
            newNum = String2.substring(newNum, 0, 1) + String2.substring(newNum, 2);
        }
        return newNum;
    }

    /// <summary>
    /// Groups the part before the last dot the same way, then appends the dot and decimals, so
    /// 1234567.5 gives "1,234,567.5".
    /// </summary>
    public static String formatDouble(double num)
    {
        String num2 = java.lang.Double.toString(num);
        String decimalPart = String2.substring(num2, String2.lastIndexOf(num2, "."));
        num2 = String2.substring(num2, 0, String2.lastIndexOf(num2, "."));

        String newNum = "";

        while (String2.length(num2) > 3)
        {
            newNum = "," + String2.substring(num2, String2.length(num2) - 3) + newNum;
            num2 = String2.substring(num2, 0, String2.length(num2) - 3);
        }
        newNum = num2 + newNum;

        if (String2.equals(String2.substring(newNum, 0, 1), "-")
            && String2.equals(String2.substring(newNum, 1, 2), ","))
        {
            newNum = String2.substring(newNum, 0, 1) + String2.substring(newNum, 2);
        }

        newNum = newNum + decimalPart;
        return newNum;
    }
}
