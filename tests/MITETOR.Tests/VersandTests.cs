/*
 * Checks SMS sending to participants, the web publication dialogs of a course and the choice of
 * e-mail addresses for a mailing. Each test writes settings into the publicProperties singleton
 * and records into XpoDefault.Session, opens the window, operates it through the Bedienung
 * helpers, and then reads back what the window produced. That is the receiver table's rows, the
 * lines a local gateway process wrote to its outbox, the dialog's public fields, or
 * centralTempDataStore's mailing list. The Programm collection keeps these tests from running
 * alongside other tests that share these singletons.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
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
            // The identifier names the kind of contact detail taken as the mobile number; the rows
            // below are saved with that kind, and the third person has none.
            CProperties einstellungen = publicProperties.Instance().PropertiesClass;
            einstellungen.SMSServerMobilNummerIdentifier = "Mobil";
            einstellungen.SMSServerInternationaleVorwahl = "+41";
            var ids = new List<int>();
            // A Swiss number written with spaces and a dash, a German one written with 0049 and a
            // slash, and a person without any mobile entry.
            foreach (var (name, nummer) in new[] { ("Schweiz", "+41 79 123-45 67"), ("Deutschland", "0049 171/234 56"), ("Festnetz", null) })
            {
                var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = name, Vorname = name };
                person.Save();
                if (nummer != null)
                    new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = person, methodName = "Mobil", itemContent = nummer }.Save();
                // TNID is read after Save, since XPO fills in an identity key when the record is
                // saved.
                ids.Add(person.TNID);
            }

            using (var sms = new frmSMSSender())
            {
                sms.setTNIDs(ids);
                // Rows follow the order of the ids. Separators are stripped, so "+41 79 123-45 67"
                // becomes "+41791234567". The 0049 number is pinned as "+04917123456". The person
                // without a mobile entry still gets a row, with an empty number.
                Assert.Equal(new object[] { "+41791234567", "+04917123456", "" }, new[] { 0, 1, 2 }.Select(i => sms.dtReveiverList.Rows[i]["Nummer"]));
                // This test sets no gateway user or password, and the send button is expected to
                // stay disabled.
                Assert.False(Feld<Control>(sms, "btnSend").Enabled);
            }
        }

        /// <summary>
        /// The gateway's replacement started on this machine and the program's setting pointed at
        /// it: the window shows the balance, a text to two receivers leaves two messages in the
        /// outbox and lowers the balance (none goes to a third whose mobile number is empty), a
        /// wrong password is refused with the window's message.
        /// </summary>
        [Fact]
        public void TheSmsWindowSendsThroughTheGatewayTheSettingNames()
        {
            CProperties einstellungen = publicProperties.Instance().PropertiesClass;
            einstellungen.SMSServerMobilNummerIdentifier = "Mobil";
            // A leading zero gives way to this prefix, so "0171 111" goes out as "+49171111", as
            // the outbox check at the end shows.
            einstellungen.SMSServerInternationaleVorwahl = "+49";
            (einstellungen.SMSServerUser, einstellungen.SMSServerPasswort, einstellungen.SMSServerEigeneHandyNummer) = ("kursschule", "geheim", "+491700000000");
            var ids = new List<int>();
            // Carla's mobile entry exists but is empty, so she is listed without a number and
            // receives nothing.
            foreach (var (name, nummer) in new[] { ("Anna", "0171 111"), ("Bert", "0171 222"), ("Carla", "") })
            {
                var person = new tblTeilnehmer(XpoDefault.Session) { DisplayName = name, Vorname = name };
                person.Save();
                new tblContactDetails(XpoDefault.Session) { RefTotblTeilnehmerCD = person, methodName = "Mobil", itemContent = nummer }.Save();
                ids.Add(person.TNID);
            }
            // Binding port 0 lets the system pick a free port; the listener is stopped again so
            // that the gateway can bind that port itself.
            var frei = new TcpListener(IPAddress.Loopback, 0);
            frei.Start();
            int port = ((IPEndPoint)frei.LocalEndpoint).Port;
            frei.Stop();
            // The gateway writes each message it accepts to this temporary file, which the test
            // reads at the end.
            string ausgang = Path.GetTempFileName();
            // The arguments are the port, the outbox path (quoted, as temp paths can hold spaces),
            // the account the program must present, and the starting balance of 10 messages
            // checked below.
            var gateway = Process.Start(new ProcessStartInfo(Path.Combine(streamHelper.AssemblyDirectory, "SmsGateway.exe"), port + " \"" + ausgang + "\" kursschule geheim 10") { UseShellExecute = false, RedirectStandardOutput = true });
            // Reading the first output line blocks until the gateway prints it, so the window is
            // only opened after the gateway's start-up line.
            gateway.StandardOutput.ReadLine();
            // The generated Settings class is reached by reflection through the form's assembly.
            // Its indexer sets the web service address for this process only, and Reload in the
            // finally block brings back the stored value.
            var programmEinstellungen = (System.Configuration.ApplicationSettingsBase)typeof(frmSMSSender).Assembly.GetType("MITETOR.Properties.Settings").GetProperty("Default").GetValue(null);
            programmEinstellungen["MITETOR_de_smscreator_soap1_Send"] = "http://127.0.0.1:" + port + "/gateway/Send.asmx";
            try
            {
                using (var sms = new frmSMSSender())
                {
                    sms.setTNIDs(ids);
                    Zeige(sms);
                    var guthaben = Feld<Control>(sms, "lblBalance");
                    // Once the window is shown it holds the gateway's balance: the 10 given at
                    // start.
                    Assert.Equal("aktuelles Guthaben: 10 Stück SMS", guthaben.Text);
                    Feld<Control>(sms, "memoEdit1").Text = "Hallo <Vorname>";

                    // Sending raises no dialog. Anna and Bert get one message each and Carla none,
                    // so the balance drops from 10 to 8.
                    Assert.Empty(MitDialogen(() => Klick(sms, "btnSend")));
                    Assert.Equal("aktuelles Guthaben: 8 Stück SMS", guthaben.Text);

                    einstellungen.SMSServerPasswort = "falsch";
                    // With the wrong password the gateway refuses, and the window shows its error
                    // text twice.
                    Assert.Equal(new[] { "Error: Benutzer oder Passwort falsch", "Error: Benutzer oder Passwort falsch" }, MitDialogen(() => Klick(sms, "btnSend")));
                }
                // Each outbox line is tab separated. Everything up to the first tab is dropped,
                // leaving sender, receiver and the text with <Vorname> replaced by the first name.
                // Only the two messages of the first send are there.
                Assert.Equal(new[] { "+491700000000\t+49171111\tHallo Anna", "+491700000000\t+49171222\tHallo Bert" }, File.ReadAllLines(ausgang).Select(z => z.Substring(z.IndexOf('\t') + 1)));
            }
            finally
            {
                // Runs even when an assertion fails: it stops the gateway, puts back the service
                // address and the account, and deletes the outbox.
                gateway.Kill();
                programmEinstellungen.Reload();
                (einstellungen.SMSServerUser, einstellungen.SMSServerPasswort, einstellungen.SMSServerEigeneHandyNummer) = (string.Empty, string.Empty, string.Empty);
                File.Delete(ausgang);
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
                // Bert is the second of the two names, so the index is 1. The edited text and the
                // ticked box come back, and the price of 80 passes through since no price was
                // edited.
                Assert.Equal(("Bert", 1, "Neu im Programm", true, 80m), (web.selectedValue, web.selectedIndex, web.WebPublishText, web.isWebPublished, web.bruttoPreis));
            }
            // The multilingual dialog: the German and French texts are preset, English is typed
            // in, and the price comes from its calc editor.
            using (var web = new frmSpecialWebPublishStuffMultiLingual { WebPublishText = "Kurs", WebPublishTextFrench = "Cours", comboList = { "Anna" } })
            {
                web.loadForm();
                Zeige(web);
                Feld<Control>(web, "memoEditEnglish").Text = "Course";
                web.calcEditBruttoPreis.EditValue = 95.5m;
                Klick(web, "btnSave");
                // German and French come back as preset and English as typed. Anna is the only
                // name and none was chosen, yet she is the selected value. The price is the 95.5
                // entered.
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
            // Anna has both kinds, eMail and eMail2; Bert has only eMail2.
            foreach (var (person, art, adresse) in new[] { (anna, "eMail", "anna@example.org"), (anna, "eMail2", "anna@privat.example"), (bert, "eMail2", "bert@privat.example") })
                new tblContactDetails(session) { RefTotblTeilnehmerCD = person, methodName = art, itemContent = adresse }.Save();
            centralTempDataStore.Instance().loadMailsForDifferentEMailMethodNames();
            publicProperties.Instance().PropertiesClass.StandardEMailMethodeFuerDenVersand = "eMail";
            // The dictionary is fetched before the window opens and read after it acts, so the
            // assertions need the selector to fill this same instance.
            var versand = centralTempDataStore.Instance().mailingList;

            using (var auswahl = Zeige(new MITETOR.Modules.eMailSelector(new List<tblTeilnehmer> { anna, bert })))
            {
                Klick(auswahl, "btnTakeSelection");
                Assert.Equal(("anna@example.org", "bert@privat.example"), (versand[anna], versand[bert]));

                // Anna's private address is ticked in the pivot.
                var tabelle = Feld<DataGridView>(Feld<DevExpress.XtraPivotGrid.PivotGridControl>(auswahl, "pivotGridControl1"), "grid");
                // The checkbox cell is the one in the row whose first cell is Anna and in the
                // column headed "eMail2 | Ausgewählt".
                var zelle = (DataGridViewCheckBoxCell)tabelle.Rows.Cast<DataGridViewRow>().Single(z => Equals(z.Cells[0].Value, "Anna"))
                    .Cells[tabelle.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "eMail2 | Ausgewählt").Index];
                var mitte = tabelle.GetCellDisplayRectangle(zelle.ColumnIndex, zelle.RowIndex, false);
                // Mouse down and up at the cell's centre go through the grid's protected handlers,
                // found by reflection, which toggles the checkbox as a click does; DoEvents then
                // lets the grid finish.
                foreach (var taste in new[] { "OnMouseDown", "OnMouseUp" })
                    typeof(DataGridView).GetMethod(taste, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(tabelle, new object[] { new MouseEventArgs(MouseButtons.Left, 1, mitte.X + mitte.Width / 2, mitte.Y + mitte.Height / 2, 0) });
                Application.DoEvents();
                Klick(auswahl, "btnTakeSelection");
                Assert.Equal("anna@privat.example", versand[anna]);

                Feld<DevExpress.XtraEditors.ComboBoxEdit>(auswahl, "comboBoxEdit1").Text = "eMail";
                Klick(auswahl, "btnAssign");
                Klick(auswahl, "btnTakeSelection");
                // Switching all to eMail gives Anna her eMail address back; Bert has no eMail
                // address and keeps his eMail2 one.
                Assert.Equal(("anna@example.org", "bert@privat.example"), (versand[anna], versand[bert]));
            }
        }
    }
}
