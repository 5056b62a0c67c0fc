using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using K3Daten;
using K3Daten.Data;
using KursOrganizer;
using MITETOR.classes;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>SMS to participants and the web publication of a course.</summary>
    [Collection("Programm")]
    public class VersandTests
    {
        [Fact]
        public void SmsReceiversGetTheirMobileNumberInInternationalFormAndSendingNeedsTheGatewayAccount()
        {
            CProperties einstellungen = publicProperties.Instance().PropertiesClass;
            einstellungen.SMSServerMobilNummerIdentifier = "Mobil";
            einstellungen.SMSServerInternationaleVorwahl = "+41";
            var ids = new List<int>();
            foreach (var (name, nummer) in new[] { ("Schweiz", "+41 79 123-45 67"), ("Deutschland", "0049 171/234 56"), ("Festnetz", null) })
            {
                var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = name, Vorname = name };
                person.Save();
                if (nummer != null)
                    new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = person, methodName = "Mobil", itemContent = nummer }.Save();
                ids.Add(person.TNID);
            }

            using (var sms = new frmSMSSender())
            {
                sms.setTNIDs(ids);
                Assert.Equal(new object[] { "+41791234567", "+04917123456", "" }, new[] { 0, 1, 2 }.Select(i => sms.dtReveiverList.Rows[i]["Nummer"]));
                Assert.False(Feld<Control>(sms, "btnSend").Enabled);
            }
        }

        [Fact]
        public void WebPublicationDialogsHandBackWhatTheUserEdited()
        {
            using (var web = new frmSpecialWebPublishStuff { WebPublishText = "alt", bruttoPreis = 80m, comboList = { "Anna", "Bert" } })
            {
                web.loadForm();
                Zeige(web);
                web.selectSelectedValue("Bert");
                Feld<Control>(web, "memoEdit1").Text = "Neu im Programm";
                Feld<DevExpress.XtraEditors.CheckEdit>(web, "chkWebPublish").Checked = true;
                Klick(web, "btnSave");
                Assert.Equal(("Bert", 1, "Neu im Programm", true, 80m), (web.selectedValue, web.selectedIndex, web.WebPublishText, web.isWebPublished, web.bruttoPreis));
            }
            using (var web = new frmSpecialWebPublishStuffMultiLingual { WebPublishText = "Kurs", WebPublishTextFrench = "Cours", comboList = { "Anna" } })
            {
                web.loadForm();
                Zeige(web);
                Feld<Control>(web, "memoEditEnglish").Text = "Course";
                web.calcEditBruttoPreis.EditValue = 95.5m;
                Klick(web, "btnSave");
                Assert.Equal(("Kurs", "Course", "Cours", "Anna", 95.5m), (web.WebPublishText, web.WebPublishTextEnglish, web.WebPublishTextFrench, web.selectedValue, web.bruttoPreis));
            }
        }
    

        [Fact]
        public void EMailSelectorPicksTheStandardAddressOrTheFirstOneTheTickedOneAndCanSwitchAllToAnotherKind()
        {
            Session session = XpoDefault.Session;
            var anna = new tblTeilnehmer(session) { DisplayName = "Anna", DisplayNameFullTitels = "Anna" };
            var bert = new tblTeilnehmer(session) { DisplayName = "Bert", DisplayNameFullTitels = "Bert" };
            anna.Save();
            bert.Save();
            foreach (var (person, art, adresse) in new[] { (anna, "eMail", "anna@example.org"), (anna, "eMail2", "anna@privat.example"), (bert, "eMail2", "bert@privat.example") })
                new tblContactDetails(session) { RefTotblTeilnehmerCD = person, methodName = art, itemContent = adresse }.Save();
            centralTempDataStore.Instance().loadMailsForDifferentEMailMethodNames();
            publicProperties.Instance().PropertiesClass.StandardEMailMethodeFuerDenVersand = "eMail";
            var versand = centralTempDataStore.Instance().mailingList;

            using (var auswahl = Zeige(new MITETOR.Modules.eMailSelector(new List<tblTeilnehmer> { anna, bert })))
            {
                Klick(auswahl, "btnTakeSelection");
                Assert.Equal(("anna@example.org", "bert@privat.example"), (versand[anna], versand[bert]));

                // Anna's private address is ticked in the pivot.
                var tabelle = Feld<DataGridView>(Feld<DevExpress.XtraPivotGrid.PivotGridControl>(auswahl, "pivotGridControl1"), "grid");
                var zelle = (DataGridViewCheckBoxCell)tabelle.Rows.Cast<DataGridViewRow>().Single(z => Equals(z.Cells[0].Value, "Anna"))
                    .Cells[tabelle.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "eMail2 | Ausgewählt").Index];
                var mitte = tabelle.GetCellDisplayRectangle(zelle.ColumnIndex, zelle.RowIndex, false);
                foreach (var taste in new[] { "OnMouseDown", "OnMouseUp" })
                    typeof(DataGridView).GetMethod(taste, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(tabelle, new object[] { new MouseEventArgs(MouseButtons.Left, 1, mitte.X + mitte.Width / 2, mitte.Y + mitte.Height / 2, 0) });
                Application.DoEvents();
                Klick(auswahl, "btnTakeSelection");
                Assert.Equal("anna@privat.example", versand[anna]);

                Feld<DevExpress.XtraEditors.ComboBoxEdit>(auswahl, "comboBoxEdit1").Text = "eMail";
                Klick(auswahl, "btnAssign");
                Klick(auswahl, "btnTakeSelection");
                Assert.Equal(("anna@example.org", "bert@privat.example"), (versand[anna], versand[bert]));
            }
        }
    }
}
