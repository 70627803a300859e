using System;
using System.Globalization;

namespace AT.Base.Validation
{
    public static class Validation
    {
        /// <summary>
        /// A date typed in the current culture's short date form, as yyyy-MM-dd: Jet reads it
        /// between #...# and DateTime.Parse reads it back in any culture.
        /// </summary>
        public static string stdDate(string text)
        {
            return DateTime.Parse(text, CultureInfo.CurrentCulture).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
    }
}
