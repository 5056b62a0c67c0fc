/*
 * Builds a list of audit entries, newest first, either for one record or for every record when
 * none is given. All constructors lead to the two-argument one. It reads every
 * AuditDataItemPersistent from the session into memory, then keeps the entries that match the
 * record's full type name and its key as text. Schluessel produces that key text in the same form
 * the entries are compared against.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using MITETOR.helperForms;

namespace MITETOR.Booking
{
    /// <summary>Shows the recorded changes (audit trail) of one record, or all recorded changes.</summary>
    public class AuditTrailViewer : XtraForm
    {
        public enum SpecialCases
        {
            none
        }

        /// <summary>All recorded changes.</summary>
        public AuditTrailViewer(SpecialCases fall)
            : this(null, XpoDefault.Session)
        {
        }

        /// <summary>
        /// Uses the record's own session, so its entries come from the same data layer; a null
        /// record falls back to the default session and lists all changes.
        /// </summary>
        public AuditTrailViewer(XPBaseObject datensatz)
            : this(datensatz, datensatz?.Session ?? XpoDefault.Session)
        {
        }

        public AuditTrailViewer(XPBaseObject datensatz, Session session)
        {
            Text = "Änderungsverlauf" + (datensatz == null ? string.Empty : " " + datensatz);
            Size = new System.Drawing.Size(900, 480);
            StartPosition = FormStartPosition.CenterParent;
            string typ = datensatz?.GetType().FullName;
            string schluessel = datensatz == null ? null : Schluessel(datensatz);
            // Filtering runs after ToList, so every entry is loaded first; when a record is given,
            // entries with no AuditedObject are dropped.
            var aenderungen = new XPQuery<AuditDataItemPersistent>(session).ToList()
                .Where(a => datensatz == null || (a.AuditedObject != null && a.AuditedObject.TargetType == typ && a.AuditedObject.TargetKey == schluessel))
                .OrderByDescending(a => a.ModifiedOn)
                .Select(a => new
                {
                    Zeitpunkt = a.ModifiedOn,
                    Benutzer = a.UserName,
                    Vorgang = a.OperationType,
                    Datensatz = a.AuditedObject?.DisplayName,
                    Feld = a.PropertyName,
                    Alt = a.OldValue,
                    Neu = a.NewValue
                }).ToList();
            Controls.Add(Tabellen.Neu(aenderungen));
        }

        /// <summary>The key of a record as the audit trail writes it: its [Key] property, else Oid.</summary>
        private static string Schluessel(XPBaseObject datensatz)
        {
            // The first property marked [Key] wins, and a type without one falls back to Oid.
            // InvariantCulture keeps the text stable, so a decimal key 1.5 stays 1.5 rather than
            // 1,5 under German settings.
            PropertyInfo key = datensatz.GetType().GetProperties().FirstOrDefault(p => p.GetCustomAttribute<KeyAttribute>() != null)
                ?? datensatz.GetType().GetProperty("Oid");
            return Convert.ToString(key?.GetValue(datensatz), CultureInfo.InvariantCulture);
        }
    }
}
