/*
 * Checks an e-mail address by its shape only.
 */
using System.Text.RegularExpressions;

namespace K3Daten
{
    public static class Validator
    {
        /// <summary>
        /// Requires one @, no whitespace or ; , &lt; &gt;, a dot after the @, and a last part of
        /// two or more characters without a dot.
        /// </summary>
        private static readonly Regex emailMuster = new Regex(@"^[^@\s;,<>]+@[^@\s;,<>]+\.[^@\s;,<>.]{2,}$", RegexOptions.Compiled);

        public static bool EmailIsValid(string email)
        {
            if (string.IsNullOrWhiteSpace(email)) return false;
            string text = email.Trim();
            // Consecutive dots pass the pattern, so they are rejected here after trimming.
            return emailMuster.IsMatch(text) && !text.Contains("..");
        }
    }
}
