using System.Windows.Forms;

namespace K3Daten
{
    /// <summary>
    /// Localizes the texts of forms and controls. The program's texts are written in German;
    /// with no translation table loaded, German is shown and every text stays as it is.
    /// </summary>
    public static class LocalizeExtension
    {
        /// <summary>
        /// Set once the database connection stands, from when on translations could be read.
        /// </summary>
        public static bool DBconnectionEstablished;

        public static void LocalizeNow(this Control control)
        {
            if (control == null) return;
            control.Text = TranslateSingleText(control.Text);
            foreach (Control child in control.Controls)
            {
                LocalizeNow(child);
            }
        }

        /// <summary>The text in the user's language; with no translation table the German text as it is.</summary>
        public static string TranslateSingleText(this string text)
        {
            return text;
        }

        /// <summary>The same as TranslateSingleText, under the short name the TLS_ texts use.</summary>
        public static string TLS(this string text)
        {
            return TranslateSingleText(text);
        }

        /// <summary>
        /// The German original of a text shown in the user's language, as the data keeps it.
        /// </summary>
        public static string TranslateSingleTextBack(string text)
        {
            return text;
        }
    }
}
