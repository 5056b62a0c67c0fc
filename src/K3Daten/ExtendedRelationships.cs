using System.Collections.Generic;
using System.Xml.Serialization;

namespace K3Daten
{
    /// <summary>The further persons and accounts an address-book entry is linked to (tblTeilnehmer.extendedRelationshipMapping).</summary>
    public class ExtendedRelationships
    {
        public List<ExtendedRelationshipItem> Data { get; set; } = new List<ExtendedRelationshipItem>();
    }

    /// <summary>One linked entry, kept by its TNID, and how it relates.</summary>
    public class ExtendedRelationshipItem
    {
        public int TNID { get; set; }

        public string DisplayName { get; set; }

        public string RelationDescription { get; set; }

        /// <summary>The linked entry itself.</summary>
        [XmlIgnore]
        public tblTeilnehmer adressBookItem
        {
            get { return dbLookUp.getTeilnehmerByID(TNID); }
        }
    }
}
