using System;
using System.ComponentModel;

namespace KursOrganizer.classes
{
    /// <summary>
    /// The translations of the entries of the program's fixed lists (professions,
    /// qualifications, relations, contact kinds). Kept serialised in the central storage.
    /// </summary>
    [Serializable]
    public class multiLingualDictionary
    {
        public BindingList<multiLingualDictionaryItem> data { get; set; } = new BindingList<multiLingualDictionaryItem>();
    }

    [Serializable]
    public class multiLingualDictionaryItem
    {
        /// <summary>The list an entry translates.</summary>
        public enum sourceItem
        {
            Berufsgruppen,
            BerufsgruppenODJoined,
            Qualifikationen,
            QualifikationenODJoined,
            Relation,
            KontaktArt
        }

        public sourceItem itemSource { get; set; }
        public string descriptionDE { get; set; } = "";
        public string descriptionEN { get; set; } = "";
        public string descriptionFR { get; set; } = "";
        public string descriptionIT { get; set; } = "";
    }
}
