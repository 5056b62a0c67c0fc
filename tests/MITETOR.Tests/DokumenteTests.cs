using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using MITETOR.userControls;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>The documents kept with a course, a location or the company.</summary>
    [Collection("Programm")]
    public class DokumenteTests
    {
        readonly Programmstart start;

        public DokumenteTests(Programmstart start)
        {
            this.start = start;
        }

        [Fact]
        public void AFileAddedToTheCourseBasicsIsStoredWithThemAndCanBeDeletedAgain()
        {
            var kurs = new tblKursPool(XpoDefault.Session) { KursBezeichung = "Dokumentenkurs" };
            kurs.Save();
            string datei = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "-Anmeldung.pdf");
            File.WriteAllText(datei, "%PDF-1.4 Anmeldeformular");

            using (var fenster = new Form())
            {
                var dokumente = new docManager { Dock = DockStyle.Fill };
                fenster.Controls.Add(dokumente);
                dokumente.loadForm(docManager.docManagerCaller.Kursgrundlagen, kurs.IDKursPool);
                Zeige(fenster);
                Assert.Equal("Dokumentenkurs", Feld<Control>(dokumente, "txtKursname").Text);

                MitDialogen(() => Klick(dokumente, "btnNeuesDocVonHD"), datei: datei);
                var liste = Feld<GridView>(dokumente, "gridViewDocs");
                Assert.Equal(1, liste.RowCount);
                var gespeichert = start.AusDerDatenbank().GetObjectByKey<centralGeneratedDocuments>(((centralGeneratedDocuments)liste.GetRow(0)).centralStorageID);
                Assert.Equal((Path.GetFileName(datei), ".pdf", kurs.IDKursPool.ToString(), "admin"), (gespeichert.DocName, gespeichert.docExt, gespeichert.boundToCourse, gespeichert.Creator));
                var inhalt = (MemoryStream)new BinaryFormatter().Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(new MemoryStream(gespeichert.doc))));
                Assert.Equal(File.ReadAllBytes(datei), inhalt.ToArray());

                liste.FocusedRowHandle = 0;
                MitDialogen(() => Klick(dokumente, "btnDeleteDoc"), DialogResult.Yes);
                Assert.Equal(0, liste.RowCount);
                Assert.Null(start.AusDerDatenbank().GetObjectByKey<centralGeneratedDocuments>(gespeichert.centralStorageID));
            }
        }

        /// <summary>
        /// A debtor account is set up for a customer with the next free number of the chart of
        /// accounts' debtor range (the standard chart: 10000 to 69999).
        /// </summary>
        [Fact]
        public void ADebtorAccountGetsTheNextFreeNumberOfTheDebtorRange()
        {
            var frueher = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Früher Kunde", Nachname = "Früher" };
            frueher.Save();
            new tblDebitorenKreditorenManagement { RefTotblTeilnehmerDeKr = frueher, KindoFRelation = tblDebitorenKreditorenManagement.typeOfAccountingRelation.Debitor, Debitorennummer1 = "10041" }.Save();
            var kunde = new tblTeilnehmer(XpoDefault.Session) { DisplayName = "Neu Kunde", Nachname = "Neu" };
            kunde.Save();

            Assert.True(MITETOR.classes.CHelperClasses.setDebitorenNummer(kunde, true, null));

            var konto = new XPQuery<tblDebitorenKreditorenManagement>(start.AusDerDatenbank()).Single(d => d.RefTotblTeilnehmerDeKr.TNID == kunde.TNID);
            Assert.Equal(("10042", tblDebitorenKreditorenManagement.typeOfAccountingRelation.Debitor, false), (konto.Debitorennummer1, konto.KindoFRelation, konto.Vorsteuerabzug));
        }
    }
}
