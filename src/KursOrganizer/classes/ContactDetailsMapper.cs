using System;
using System.Collections.Generic;

namespace KursOrganizer.classes
{
    /// <summary>
    /// The meanings of the contact detail kinds, kept in xml\contactsMapper.pop and in the
    /// central storage.
    /// </summary>
    [Serializable]
    public class ContactDetailsMapper
    {
        public List<detailsToFunction> data { get; set; } = new List<detailsToFunction>();
    }
}
