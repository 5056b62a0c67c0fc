/*
 * Lists every sales channel with the tariffs and course types whose channel set contains its ID.
 * Both product lists are loaded once, keeping only those with a channel set, and are then filtered
 * per channel in memory.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>The sales channels with the tariffs and course types attached to each (their ChannelSet names the channel).</summary>
    public class ChannelSetViewer : XtraForm
    {
        public ChannelSetViewer()
        {
            Text = "Produkte je Kanal";
            Size = new System.Drawing.Size(900, 460);
            StartPosition = FormStartPosition.CenterParent;
            var tarife = new XPQuery<tblMitgliedschaft>(XpoDefault.Session).Where(m => m.ChannelSet != null && m.ChannelSet != "").ToList();
            var kursarten = new XPQuery<tblKursPool>(XpoDefault.Session).Where(k => k.ChannelSet != null && k.ChannelSet != "").ToList();
            // Each row joins the matching names with commas, and a channel that nothing refers to
            // gets empty columns.
            Controls.Add(Tabellen.Neu(new XPQuery<ChannelSets>(XpoDefault.Session).ToList().Select(c => new
            {
                Kanal = c.ChannelDescription,
                Aktiv = c.ChannelActive,
                Tarife = string.Join(", ", tarife.Where(m => Enthaelt(m.ChannelSet, c.ChannelID)).Select(m => m.Description)),
                Kursarten = string.Join(", ", kursarten.Where(k => Enthaelt(k.ChannelSet, c.ChannelID)).Select(k => k.KursBezeichung))
            }).ToList()));
        }

        private static bool Enthaelt(string channelSet, string channelID)
        {
            // A channel without an ID never matches. Otherwise the ID must be an entry of the list
            // that convertToList makes from the set.
            return !string.IsNullOrEmpty(channelID) && HelperClassStreamHelper.convertToList(channelSet).Contains(channelID);
        }
    }
}
