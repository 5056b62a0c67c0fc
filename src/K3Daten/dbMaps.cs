using System;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo;

namespace K3Daten
{
    /// <summary>
    /// Copies of stored records: a new record (in the target session) with all stored values
    /// of the original but its key; neueRepGuid gives the copy a replication guid of its own.
    /// </summary>
    public static class dbMaps
    {
        /// <summary>A copy of the entry; without neueRepGuid it gets a replication guid of its own. The copy always carries every stored value (writeAllFields asks for that).</summary>
        public static tblCashTermine tblCashTermineWriteNew(tblCashTermine original, Session quelle, Session ziel, bool neueRepGuid = true, bool writeAllFields = true)
        {
            return kopie(original, new tblCashTermine(ziel ?? quelle), neueRepGuid);
        }

        public static tblTarifeTeilnehmer tblTarifeTeilnehmerWriteNewCopy(tblTarifeTeilnehmer original, Session quelle, Session ziel, bool neueRepGuid)
        {
            return kopie(original, new tblTarifeTeilnehmer(ziel ?? quelle), neueRepGuid);
        }

        public static tblKursTimeline tblKursTimelineWriteNew(tblKursTimeline original, Session quelle, Session ziel, bool neueRepGuid)
        {
            return kopie(original, new tblKursTimeline(ziel ?? quelle), neueRepGuid);
        }

        /// <summary>An unsaved copy of the booking in its session, with its own replication guid.</summary>
        public static tblTarifeTeilnehmer copyTarifeTeilnehmerVirtual(tblTarifeTeilnehmer original)
        {
            return kopie(original, new tblTarifeTeilnehmer(original.Session), true);
        }

        private static T kopie<T>(T original, T neu, bool neueRepGuid) where T : PersistentBase
        {
            if (original == null) return neu;
            foreach (PropertyInfo p in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0) continue;
                if (p.IsDefined(typeof(KeyAttribute), true) || p.IsDefined(typeof(NonPersistentAttribute), true)) continue;
                if (typeof(XPBaseCollection).IsAssignableFrom(p.PropertyType)) continue;
                p.SetValue(neu, p.GetValue(original, null), null);
            }
            if (neueRepGuid)
            {
                PropertyInfo rep = typeof(T).GetProperty("repGuid");
                if (rep != null) rep.SetValue(neu, streamHelper.getGuid(), null);
            }
            return neu;
        }
    }
}
