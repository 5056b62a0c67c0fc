/*
 * A persisted project record, keyed by a generated Guid, whose attached persons are stored as a
 * text of TNIDs and also exposed as a live collection. On first read, the collection is built from
 * the stored text: each id is looked up in the record's own session, and ids with no matching
 * person are dropped. From then on, every add or remove rewrites the text from the whole
 * collection, so saving the record persists the current set.
 */
using System;
using System.Linq;
using DevExpress.Xpo;

namespace K3Daten
{
    public class Projects : XPLiteObject
    {
        public Projects()
            : base(XpoDefault.Session)
        {
        }

        public Projects(Session session)
            : base(session)
        {
        }

        [Key(true)]
        public Guid ProjectID { get; set; }

        public bool ClosedProject { get; set; }

        public string Description { get; set; }

        public string Headline { get; set; }

        /// <summary>The TNIDs of the persons attached to the project, each followed by ';'.</summary>
        public string AttachedTeilnehmerIDs { get; set; }

        /// <summary>
        /// Built once and cached. A later direct assignment to AttachedTeilnehmerIDs does not
        /// rebuild it.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<tblTeilnehmer> attachedTeilnehmer;

        /// <summary>The persons attached to the project; adding or removing one keeps AttachedTeilnehmerIDs in step.</summary>
        [NonPersistent]
        public System.Collections.ObjectModel.ObservableCollection<tblTeilnehmer> AttachedTeilnehmerForProjectReference
        {
            get
            {
                if (attachedTeilnehmer == null)
                {
                    attachedTeilnehmer = new System.Collections.ObjectModel.ObservableCollection<tblTeilnehmer>(
                        HelperClassStreamHelper.convertToList(AttachedTeilnehmerIDs).Select(id => dbLookUp.getTeilnehmerByID(id, Session)).Where(t => t != null));
                    // Nulls are skipped when the text is rebuilt, so a null added to the
                    // collection never reaches the stored ids.
                    attachedTeilnehmer.CollectionChanged += (sender, e) =>
                        AttachedTeilnehmerIDs = string.Concat(attachedTeilnehmer.Where(t => t != null).Select(t => t.TNID + ";"));
                }
                return attachedTeilnehmer;
            }
        }
    }
}
