/*
 * Static helpers that turn strings into booleans and numbers, narrow doubles to ints, and copy
 * between string arrays and vectors.
 */
using System;

/// <summary>
/// Converts data of one type to another.
/// </summary>
public class Convert
{
	/// <summary>
	/// Converts a string to a boolean value.
	/// </summary>
	public static bool stringToBoolean(String s)
	{
		bool b = false;
		
		// The comparison ignores case, so "TRUE" or "True" give true and any other text gives
		// false; a null string throws.
		if (s.ToLower().Equals("true"))
		{
			b = true;
		}
		
		return b;
	}

	/// <summary>
	/// Converts a string to an integer.
	/// </summary>
	public static int stringToInt(String s)
	{
		// Parse throws on text that is not an integer or does not fit, instead of returning a
		// default.
		return Int32.Parse(s);
	}

	/// <summary>
	/// Converts a string to a long.
	/// </summary>
	public static long stringToLong(String s)
	{
		return Int64.Parse(s);
	}

	/// <summary>
	/// Converts a string to a double.
	/// </summary>
	public static double stringToDouble(String s)
	{
		// Invariant culture means the text is always read with a dot as the decimal separator, as
		// in "1.5".
		return Double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Converts a double to an integer.
	/// </summary>
	public static int doubleToInt(double d)
	{
		// NaN maps to 0, and out-of-range values, infinities included, clamp to the int limits.
		// Everything else truncates toward zero, so 2.9 gives 2 and -2.9 gives -2.
		if (Double.IsNaN(d))
			return 0;
		if (d >= Int32.MaxValue)
			return Int32.MaxValue;
		if (d <= Int32.MinValue)
			return Int32.MinValue;
		
		return (int)(d);
	}

	/// <summary>
	/// Converts an integer to a double.
	/// </summary>
	public static double intToDouble(int i)
	{
		return i;
	}

	/// <summary>
	/// Converts a vector of type String to a String array.
	/// </summary>
	public static String[] stringVectorToArray(java.util.Vector v)
	{
		String[] s = new String[v.size()];
		
		for(int i = 0; i < v.size(); i++)
			{
				// Each element is turned into text with ToString, so non-string elements are
				// stored as their string form.
				s[i] = v.elementAt(i).ToString();
			}
		
		return s;
	}

	/// Converts a String array to a vector
	public static java.util.Vector stringArrayToVector(String[] s)
	{
		java.util.Vector v = new java.util.Vector();
		
		for(int i = 0; i < s.Length; i++)
			{
				v.addElement(s[i]);
			}
		
		return v;
	}
}
