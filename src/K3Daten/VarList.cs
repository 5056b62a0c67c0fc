using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace K3Daten
{
    /// <summary>The variables the text editor offers: the fields of the records a document is filled from ("tblTeilnehmer.Nachname").</summary>
    public class VarList
    {
        private static VarList instance;

        public static VarList Instance()
        {
            if (instance == null) instance = new VarList();
            return instance;
        }

        private static readonly Type[] datensaetze = { typeof(tblTeilnehmer), typeof(tblKursTimelineMainEntry), typeof(tblKursTimeline), typeof(tblTarifeTeilnehmer), typeof(tblCashTermine), typeof(tblMitgliedschaft), typeof(tblKursPool), typeof(tblKursstandorte) };

        public List<string> Variablen { get; } = new List<string>();

        /// <summary>Fills the list from the record types and the tables of the legacy data.</summary>
        public void addCompleteList(DataSet legacy)
        {
            Variablen.Clear();
            foreach (Type typ in datensaetze)
                foreach (PropertyInfo p in typ.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(p => p.PropertyType.IsValueType || p.PropertyType == typeof(string)))
                    Variablen.Add(typ.Name + "." + p.Name);
            if (legacy == null) return;
            foreach (DataTable tabelle in legacy.Tables)
                Variablen.Add(tabelle.TableName);
        }
    }

    /// <summary>The values the text editor offers for the tables of the legacy data (the entries of their first column).</summary>
    public class VarListExtended
    {
        private static VarListExtended instance;

        public static VarListExtended Instance()
        {
            if (instance == null) instance = new VarListExtended();
            return instance;
        }

        public Dictionary<string, List<string>> Werte { get; } = new Dictionary<string, List<string>>();

        public void addCompleteList(DataSet legacy)
        {
            Werte.Clear();
            if (legacy == null) return;
            foreach (DataTable tabelle in legacy.Tables)
            {
                if (tabelle.Columns.Count == 0) continue;
                Werte[tabelle.TableName] = tabelle.Rows.Cast<DataRow>().Select(r => r[0]?.ToString()).Where(w => !string.IsNullOrEmpty(w)).ToList();
            }
        }
    }
}
