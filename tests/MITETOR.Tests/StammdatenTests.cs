/*
 * Drives the course-type screen from the administration as a user would: a billing tariff is
 * stored first so it can be ticked, then a new course type is filled in and saved, and the
 * database is checked afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using K3Daten;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>The master data screens of the administration: course types.</summary>
    [Collection("Programm")]
    public class StammdatenTests
    {
        readonly Programmstart start;

        public StammdatenTests(Programmstart start)
        {
            this.start = start;
        }

        [Fact]
        public void ANewCourseTypeIsSaved()
        {
            // A random six-character suffix keeps the name unique, so the Any check below cannot
            // match a course type left over from an earlier run.
            string name = "Rückenfit " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var tarif = new tblMitgliedschaft(XpoDefault.Session) { Description = "Kurstarif " + name, tarifDefinition = tblMitgliedschaft.tarifArt.nurBeiKursbuchung };
            tarif.Save();
            var kursarten = (frmKursStore)Verwaltung("tileItemKursGrundlagen");
            try
            {
                Klick(kursarten, "lblNeuerDatensatz");
                Feld<Control>(kursarten, "txtKursname").Text = name;
                var tarife = Feld<DevExpress.XtraEditors.CheckedListBoxControl>(kursarten, "lstAbrechnung");
                // Single finds the one list entry whose description equals the new tariff's, and
                // it throws if the list lacks that entry or holds it twice.
                tarife.SetItemChecked(Enumerable.Range(0, tarife.ItemCount).Single(i => ((tblMitgliedschaft)tarife.GetItem(i)).Description == tarif.Description), true);
                var meldungen = MitDialogen(() => Klick(kursarten, "lblSave"), DialogResult.Yes);
                Assert.True(new XPQuery<tblKursPool>(start.AusDerDatenbank()).Any(k => k.KursBezeichung == name), string.Join(" | ", meldungen));
            }
            finally
            {
                // Closing is answered with No, so a question shown on close does not save anything
                // further.
                MitDialogen(kursarten.Close, DialogResult.No);
            }
        }
    }
}
