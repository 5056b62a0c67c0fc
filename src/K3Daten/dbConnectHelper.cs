using System.Data;

namespace K3Daten
{
    /// <summary>Settings taken over once the database connection stands.</summary>
    public class dbConnectHelper
    {
        private static dbConnectHelper instance;

        public static dbConnectHelper Instance()
        {
            if (instance == null) instance = new dbConnectHelper();
            return instance;
        }

        /// <summary>
        /// Makes sure the VAT table of the legacy data ("Steuersatz": reduced rate first, normal
        /// rate second) exists; rates already there stay.
        /// </summary>
        public void initUst(decimal ermaessigt, decimal normal, Datenbank.DBAL.CDBAL verbindung)
        {
            DataSet legacy = globaleWerte.Instance().dsLegacy;
            DataTable steuersatz = legacy.Tables["Steuersatz"];
            if (steuersatz == null)
            {
                steuersatz = legacy.Tables.Add("Steuersatz");
                steuersatz.Columns.Add("Bezeichnung", typeof(string));
                steuersatz.Columns.Add("Steuersatz", typeof(decimal));
            }
            if (steuersatz.Rows.Count == 0) steuersatz.Rows.Add("ermäßigt", ermaessigt);
            if (steuersatz.Rows.Count == 1) steuersatz.Rows.Add("normal", normal);
        }
    }
}
