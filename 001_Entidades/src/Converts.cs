/*
 * Generic helpers convert strings or objects to typed values with Convert.ChangeType and fall back
 * to fixed defaults for empty input. They also test for JSON-like text and usable dates. The
 * object overload and GetOnlyDate both go through the string GetValue.
 */
using System;

namespace Entidades
{
    public class Converts {
        public static T GetValue<T>(object value)
        {
            return GetValue<T>(value.ToString());
        }

        public static T GetValue<T>(string value)
        {
            // Empty input yields 0 for decimal, 1 January 1900 for DateTime, an empty string for
            // string, and default(T) for any other type, such as 0 for int or null for a class.
            if (string.IsNullOrEmpty(value))
            {
                if (typeof(T) == typeof(decimal))
                    return (T)Convert.ChangeType("0", typeof(T));
                else if (typeof(T) == typeof(DateTime))
                    return (T)Convert.ChangeType(new DateTime(1900, 1, 1), typeof(T));
                else if (typeof(T) == typeof(string))
                    return (T)Convert.ChangeType("", typeof(T));
                return default(T);
            }
            // For char only the first character is kept, so "abc" becomes 'a', because
            // Convert.ChangeType rejects strings longer than one character.
            if (typeof(T) == typeof(char))
            {
                return (T)Convert.ChangeType(value.Substring(0, 1), typeof(T));
            }
            return (T)Convert.ChangeType(value, typeof(T));
        }

        public static bool IsValidJson<T>(string strInput)
        {
            strInput = strInput.Trim();
            if ((strInput.StartsWith("{") && strInput.EndsWith("}")) || //For object
                (strInput.StartsWith("[") && strInput.EndsWith("]"))) //For array
            {
                try
                {
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public static  bool IsValidDate(string input)
        {
            DateTime result = new DateTime();
           
            bool ok = false;
            try
            {
                ok = DateTime.TryParse(input, out result);
            }
            catch (Exception)
            {
                ok = false;
            }
            
            // Years up to 1900 count as invalid, so the 1900-01-01 empty default from GetValue
            // never passes.
            return ok && result.Year > 1900;


        }

        public static string GetOnlyDate(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                // Parsing and the short date output both follow the current culture.
                return GetValue<DateTime>(value).ToShortDateString();
            }
            return "";
        }
    }
}
