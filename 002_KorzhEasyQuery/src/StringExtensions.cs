/*
 * String helpers: a case-insensitive compare, splitting at a separator character, number parsing
 * that falls back to a default instead of throwing, and removal of chosen characters.
 */
using System;
using System.Text;
namespace Korzh.EasyQuery
{
    public static class StringExtensions
	{
        public static int CompareToCI(this string s1, string s2)
        {
            return String.Compare(s1, s2, true);
        }

        public static bool SplitBy(this string s, char sep, out string key, out string val)
        {
            // Only the first two pieces are used: "a=b=c" split on '=' gives key "a" and value
            // "b", and the rest is dropped.
            string[] strings = s.Split(sep);
            if (strings.Length > 1)
            {
                key = strings[0];
                val = strings[1];
                return true;
            }
            else
            {
                // With no separator, the whole string becomes the value and the key is empty.
                key = "";
                val = s;
                return false;
            }
        }

        public static string GetSecondPart(this string s, char sep)
        {
            string[] strings = s.Split(sep);
            if (strings.Length > 1)
            {
                // Same rule as SplitBy: the second piece, or the whole string when the separator
                // is absent.
                return strings[1];
            }
            else
            {
                return s;
            }
        }

        /// <summary>
        /// Converts the string to an int number without throwing an exception.
        /// </summary>
        /// <param name="s">String to convert.</param>
        /// <param name="defValue">The default value to be returned in case if conversion failes.</param>
        /// <returns>The resulting int value.</returns>
        public static int ToInt(this string s, int defValue = 0)
	    {
            // Null, non-numeric text or a number outside the int range all yield defValue.
            if(!int.TryParse(s, out int result))
	            result = defValue;
            return result;
	    }

        public static long ToLong(this string s, long defValue = 0)
        {
            if (!long.TryParse(s, out long result))
                result = defValue;
            return result;
        }

        public static string RemoveSymbols(this string str, char[] symbolsToRemove)
		{			
			StringBuilder buffer = new StringBuilder(str.Length);			
			for(int i = 0; i < str.Length; i++)
			{				
				// A character is kept unless it appears in symbolsToRemove; the builder is sized
				// to the input because the result can't be longer.
				if(Array.IndexOf(symbolsToRemove, str[i]) < 0)
					buffer.Append(str[i]);

			}
			return buffer.ToString();
		}
    }
}
