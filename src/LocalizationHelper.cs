using System;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace MITETOR
{
    public static class LocalizationHelper
    {
        /// <summary>
        /// Sets the culture of the program from the first start argument that is a culture name
        /// (de-DE, en, fr-CH...); without one the culture of the system stays.
        /// </summary>
        public static void SetCurrentCulture(string[] arguments)
        {
            if (arguments == null)
                return;

            CultureInfo[] kulturen = CultureInfo.GetCultures(CultureTypes.AllCultures);
            foreach (string argument in arguments)
            {
                CultureInfo kultur = kulturen.FirstOrDefault(k => k.Name.Length > 0 && string.Equals(k.Name, argument, StringComparison.OrdinalIgnoreCase));
                if (kultur == null)
                    continue;

                Thread.CurrentThread.CurrentCulture = kultur;
                Thread.CurrentThread.CurrentUICulture = kultur;
                CultureInfo.DefaultThreadCurrentCulture = kultur;
                CultureInfo.DefaultThreadCurrentUICulture = kultur;
                return;
            }
        }
    }
}
