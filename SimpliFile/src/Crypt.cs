/*
 * Hides a string by burying each character among random filler. encrypt puts ten random characters
 * from a fixed 90-character table before every input character and after the last one. decrypt
 * keeps every eleventh character, starting after the first ten. Both methods use a pad count of
 * 10, and the counts must match for decrypt to recover the text.
 */
using System;

/// <summary>
/// Crypt is an encryption/decryption utility.
/// </summary>
public class Crypt
{
	/// <summary>
	/// Encrypts a string.
	/// </summary>
	public static String encrypt(String s)
	{
		// Pool of filler characters; only the padding comes from it, and input characters are
		// copied unchanged.
		String[] code = new String[90];
		
		code[0] = "A";
		code[1] = "B";
		code[2] = "C";
		code[3] = "D";
		code[4] = "E";
		code[5] = "F";
		code[6] = "G";
		code[7] = "H";
		code[8] = "I";
		code[9] = "J";
		code[10] = "K";
		code[11] = "L";
		code[12] = "M";
		code[13] = "N";
		code[14] = "O";
		code[15] = "P";
		code[16] = "Q";
		code[17] = "R";
		code[18] = "S";
		code[19] = "T";
		code[20] = "U";
		code[21] = "V";
		code[22] = "W";
		code[23] = "X";
		code[24] = "Y";
		code[25] = "Z";
		code[26] = "a";
		code[27] = "b";
		code[28] = "c";
		code[29] = "d";
		code[30] = "e";
		code[31] = "f";
		code[32] = "g";
		code[33] = "h";
		code[34] = "i";
		code[35] = "j";
		code[36] = "k";
		code[37] = "l";
		code[38] = "m";
		code[39] = "n";
		code[40] = "o";
		code[41] = "p";
		code[42] = "q";
		code[43] = "r";
		code[44] = "s";
		code[45] = "t";
		code[46] = "u";
		code[47] = "v";
		code[48] = "w";
		code[49] = "x";
		code[50] = "y";
		code[51] = "z";
		code[52] = "0";
		code[53] = "1";
		code[54] = "2";
		code[55] = "3";
		code[56] = "4";
		code[57] = "5";
		code[58] = "6";
		code[59] = "7";
		code[60] = "8";
		code[61] = "9";
		code[62] = "!";
		code[63] = "@";
		code[64] = "#";
		code[65] = "$";
		code[66] = "%";
		code[67] = "^";
		code[68] = "&";
		code[69] = "*";
		code[70] = "(";
		code[71] = ")";
		code[72] = "-";
		code[73] = "_";
		code[74] = "+";
		code[75] = "~";
		code[76] = "`";
		code[77] = "{";
		code[78] = "}";
		code[79] = "[";
		code[80] = "]";
		code[81] = ":";
		code[82] = ";";
		code[83] = "'";
		code[84] = "?";
		code[85] = "/";
		code[86] = ".";
		code[87] = ">";
		code[88] = ",";
		code[89] = "<";

		int pads = 10;
		String encrypted = "";
		
		for(int i = 0; i < s.Length; i++)
			{
				String ch = s.Substring(i, 1);
				
				for (int j = 0; j < pads; j++)
					{
						// random() is in [0,1), so the product is in [0, 9000) and the modulo
						// folds it into 0..89. A draw of 0.5 gives 4500 % 90 = 0, which picks "A".
						encrypted = encrypted + code[Convert.doubleToInt(java.lang.Math.random() * 100.0 * code.Length) % code.Length];
					}
				
				encrypted = encrypted + ch;
			}
		
		// Adds trailing padding, so "ab" becomes 10 + 1 + 10 + 1 + 10 = 32 characters.
		for (int k = 0; k < pads; k++)
			{
				encrypted = encrypted + code[Convert.doubleToInt(java.lang.Math.random() * 100.0 * code.Length) % code.Length];
			}
		
		return encrypted;
	}

	/// <summary>
	/// Decrypts a string.
	/// </summary>
	public static String decrypt(String d)
	{		
		int pads = 10;
		String decrypted = "";
		
		// Input characters sit at positions 10, 21, 32 and so on; for the 32-character example the
		// loop reads 10 and 21 and stops at 32. Input shorter than 11 characters gives an empty
		// string.
		for(int i = pads; i < d.Length; i += (pads + 1))
			{
				decrypted = decrypted + d.Substring(i, 1);
			}
		
		return decrypted;
	}
}
