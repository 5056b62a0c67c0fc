using System.Collections.Generic;

namespace K3Daten
{
    /// <summary>Small helpers for values kept as text.</summary>
    public static class Helpers
    {
        /// <summary>The entries of a list kept as text (separated by semicolons), as HelperClassStreamHelper.convertToList.</summary>
        public static List<string> convertToList(string text)
        {
            return HelperClassStreamHelper.convertToList(text);
        }
    }
}
