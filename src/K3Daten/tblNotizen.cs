/*
 * Stores a note attached to another record, found by its id or guid, with author, time, importance
 * and a done state; notizQuelle says which kind of record it belongs to.
 */
using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblNotizen : XPLiteObject
    {
        public tblNotizen()
            : base(XpoDefault.Session)
        {
        }

        public tblNotizen(Session session)
            : base(session)
        {
        }

        [Key(true)]
        public int ID { get; set; }

        public string datensatzGuid { get; set; }

        public int datensatzID { get; set; }

        public string Headline { get; set; }

        public string Notiz { get; set; }

        public string notizAufgenommenVon { get; set; }

        public bool notizErledigt { get; set; }

        public DateTime notizErledigtAm { get; set; }

        public string notizErledigtVon { get; set; }

        public tblNotizen.notizGrund notizQuelle { get; set; }

        public DateTime notizZeit { get; set; }

        public string repGuid { get; set; }

        public int wichtigkeit { get; set; }

        /// <summary>
        /// Saved as its number, so new names go at the end; reordering would give existing notes a
        /// different source.
        /// </summary>
        public enum notizGrund
        {
            Notiz,
            Teilnehmer,
            participants,
            Tarif,
            tarifTnTeilnehmer,
            vertrag,
            kurs,
            Kurstermin,
            appointments,
            Finanzbuchhaltung,
            offenPostenBuchen,
            /// <summary>
            /// An alias, not a new value: offenPostenBuchen and center_offenePosten are both 10,
            /// Landingpage continues at 11 and bridaro ends at 13; ToString of 10 may return either
            /// name.
            /// </summary>
            center_offenePosten = offenPostenBuchen,
            Landingpage,
            WebanmeldungenTeilnehmerDubletten,
            bridaro
        }
    }
}
