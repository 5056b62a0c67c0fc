/*
 * A serialisable wrapper around a BindingList of per-room participant-count entries, which is
 * empty on creation.
 */
using System;
using System.ComponentModel;

namespace KursOrganizer
{
    [Serializable]
    public class abweichendeTeilnehmerAnzahlJeLocation
    {
        public BindingList<TeilnehmerAnzahlJeLocation> ClientConfiguration { get; set; } = new BindingList<TeilnehmerAnzahlJeLocation>();
    }
}
