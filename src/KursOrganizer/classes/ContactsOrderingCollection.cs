using System;
using System.Collections.Generic;

namespace KursOrganizer.classes
{
    /// <summary>
    /// The order in which the contact detail kinds are listed, kept in xml\contactsOrdering.pop
    /// and in the central storage. Kinds without an entry come last.
    /// </summary>
    [Serializable]
    public class ContactsOrderingCollection
    {
        public List<ContactOrdering> Configuration { get; set; } = new List<ContactOrdering>();
    }

    [Serializable]
    public class ContactOrdering
    {
        public string MethodName { get; set; } = "";
        public int OrderNumber { get; set; }
    }
}
