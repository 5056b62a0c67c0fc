/*
 * Keeps the attachment choices for course mails in one form that is reused for the program's whole
 * lifetime. loadDocsFormStorage fills the list of course documents from the XPO default session;
 * the user checks documents and adds files, and the OK button writes the checked documents to the
 * temp folder. Callers then read the public dictionaries and the priority and read-receipt
 * controls. They call SetAttachmentUsage to take over the contact choice, and call a
 * CreateVCalendarData overload for each participant to write .vcf or .ics files. When the user
 * closes the form it is only hidden, so all choices survive between showings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;

namespace K3FileExchange
{
    /// <summary>
    /// Chooses what goes along with the e-mails of a course: the documents stored for the course
    /// and its course pool entry, files picked by hand, a contact card or calendar of the
    /// participant, the priority and whether a read receipt is asked for. One instance serves the
    /// whole program and keeps the choice until the mails are sent.
    /// </summary>
    public class FileSelector : XtraForm
    {
        /// <summary>
        /// What is attached for each participant. The names differ with the callers; equal values
        /// mean the same: the participant's contact card, or the participant with the course
        /// dates as a calendar.
        /// </summary>
        public enum vCardAttachment
        {
            /// <summary>
            /// Names that share a value are the same member. Only the number counts, and
            /// SetAttachmentUsage relies on 0, 1 and 2 matching the order of the items in
            /// cbAnhangArt.
            /// </summary>
            keine = 0,
            TeilnehmerDaten = 1,
            eMailOnly = 1,
            TEILNEHMER_GAST = 1,
            TeilnehmerDatenMitKursdaten = 2,
            eMailAndTL = 2,
            VERANSTALTER_TEILNEHMER = 2
        }

        /// <summary>
        /// The single instance that Instance returns. It is replaced only after it has been
        /// disposed.
        /// </summary>
        private static FileSelector instance;

        private readonly CheckedListBox lstKursDokumente = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly ListBox lstEigeneDateien = new ListBox { Dock = DockStyle.Fill };
        private readonly ComboBox cbAnhangArt = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// Runs parallel to lstKursDokumente: item i of the list box is the DocName of element i
        /// here, and KursDokumenteSchreiben relies on this to map checked indices back to
        /// documents.
        /// </summary>
        private readonly List<centralGeneratedDocuments> kursDokumente = new List<centralGeneratedDocuments>();

        public readonly ComboBox cbMailPriority = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        public readonly CheckBox chkLesebestätigung = new CheckBox { Dock = DockStyle.Top, Text = "Lesebestätigung anfordern" };

        /// <summary>The chosen documents of the course, written to files: document id to file name.</summary>
        public readonly Dictionary<int, string> dictPdfDocsKursPoolDefinedDocs = new Dictionary<int, string>();

        /// <summary>The files picked by hand: running number to file name.</summary>
        public readonly Dictionary<int, string> dictPdfDocsAdHocAttachments = new Dictionary<int, string>();

        /// <summary>The contact cards and calendars made for the participants: participant to file name.</summary>
        public readonly Dictionary<tblTeilnehmer, string> dictVCalenderAttachment = new Dictionary<tblTeilnehmer, string>();

        /// <summary>
        /// Starts as keine, the zero value, and changes only through SetAttachmentUsage.
        /// </summary>
        public vCardAttachment AttachmentUsage { get; private set; }

        private FileSelector()
        {
            Text = "Anhänge auswählen";
            Size = new System.Drawing.Size(520, 520);
            StartPosition = FormStartPosition.CenterParent;

            // The items are MailPriority values, so callers can cast SelectedItem directly. Normal
            // is preselected.
            cbMailPriority.Items.AddRange(new object[] { MailPriority.Normal, MailPriority.High, MailPriority.Low });
            cbMailPriority.SelectedItem = MailPriority.Normal;
            // The item order must match vCardAttachment: index 0 is keine, 1 is the contact card
            // and 2 is the calendar.
            cbAnhangArt.Items.AddRange(new object[] { "Kein Kontakt- oder Kalenderanhang", "Kontaktdaten des Teilnehmers", "Kontaktdaten mit Kursterminen (Kalender)" });
            cbAnhangArt.SelectedIndex = 0;

            var btnDatei = new Button { Dock = DockStyle.Bottom, Text = "Datei hinzufügen..." };
            btnDatei.Click += (s, e) => DateiHinzufuegen();
            // Because DialogResult is OK, a modal showing ends with OK. The Click handler added at
            // the end of the constructor writes the checked documents before the caller sees that
            // result.
            var btnOk = new Button { Dock = DockStyle.Bottom, Text = "Übernehmen", DialogResult = DialogResult.OK };
            AcceptButton = btnOk;

            var eigene = new GroupBox { Dock = DockStyle.Bottom, Height = 130, Text = "Weitere Dateien" };
            eigene.Controls.Add(lstEigeneDateien);
            eigene.Controls.Add(btnDatei);
            var kurs = new GroupBox { Dock = DockStyle.Fill, Text = "Dokumente des Kurses" };
            kurs.Controls.Add(lstKursDokumente);

            Controls.Add(kurs);
            Controls.Add(eigene);
            Controls.Add(cbAnhangArt);
            Controls.Add(chkLesebestätigung);
            Controls.Add(cbMailPriority);
            Controls.Add(btnOk);

            // Closing by the user is turned into Hide, so the shared instance is not disposed and
            // keeps its lists, dictionaries and choices. Any other close reason closes the form
            // normally.
            FormClosing += (s, e) =>
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    Hide();
                }
            };
            btnOk.Click += (s, e) => KursDokumenteSchreiben();
        }

        public static FileSelector Instance()
        {
            // A fresh instance starts with empty lists, empty dictionaries and default choices.
            if (instance == null || instance.IsDisposed)
                instance = new FileSelector();
            return instance;
        }

        /// <summary>Lists the documents stored for the course and for its course pool entry.</summary>
        public void loadDocsFormStorage(Guid kursGuid)
        {
            // Both lists are cleared together so that their indexes stay aligned.
            kursDokumente.Clear();
            lstKursDokumente.Items.Clear();
            string guid = kursGuid.ToString();
            Session session = XpoDefault.Session;
            // Finds the course's pool entry. poolGuid is null when no timeline entry matches or
            // the entry has no pool reference, and then only documents bound directly to the
            // course are found.
            string poolGuid = new XPQuery<tblKursTimelineMainEntry>(session)
                .Where(k => k.GuidKursID == kursGuid).Select(k => k.KursIDReftblKursPool).FirstOrDefault()?.repGuid;

            kursDokumente.AddRange(new XPQuery<centralGeneratedDocuments>(session)
                .Where(d => d.boundToSingleCourseGuid == guid || (poolGuid != null && d.BoundToCourseRepGuid == poolGuid)));
            foreach (centralGeneratedDocuments doc in kursDokumente)
                lstKursDokumente.Items.Add(doc.DocName, false);
        }

        private void DateiHinzufuegen()
        {
            using (var dialog = new OpenFileDialog { Multiselect = true })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                foreach (string file in dialog.FileNames)
                {
                    // The key is the current count, so keys run 0, 1, 2 and so on while entries
                    // are only added. Picking the same file twice adds it twice.
                    dictPdfDocsAdHocAttachments[dictPdfDocsAdHocAttachments.Count] = file;
                    lstEigeneDateien.Items.Add(Path.GetFileName(file));
                }
            }
        }

        private void KursDokumenteSchreiben()
        {
            // Rebuilt from the current checks on every OK, so documents that were unchecked drop
            // out. Hand-picked files and calendar files are left as they are.
            dictPdfDocsKursPoolDefinedDocs.Clear();
            foreach (int index in lstKursDokumente.CheckedIndices)
            {
                centralGeneratedDocuments doc = kursDokumente[index];
                // Path.GetFileName removes any folder part of DocName, so the file is always
                // written directly into the temp folder.
                string file = Path.Combine(Path.GetTempPath(), Path.GetFileName(doc.DocName));
                // The stored bytes are decompressed, then deserialized into a MemoryStream whose
                // bytes are the document itself. FileManager unpacks documents the same way.
                using (var stored = new MemoryStream(doc.doc))
                using (var content = (MemoryStream)new BinaryFormatter().Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(stored))))
                {
                    File.WriteAllBytes(file, content.ToArray());
                }
                // Keyed by centralStorageID, so each document has one entry.
                dictPdfDocsKursPoolDefinedDocs[doc.centralStorageID] = file;
            }
        }

        /// <summary>Takes over the kind of contact or calendar attachment chosen in the dialog.</summary>
        public void SetAttachmentUsage()
        {
            // SelectedIndex is -1 when nothing is selected; Math.Max turns that into 0, keine.
            // Indexes 1 and 2 cast directly to the contact and calendar values.
            AttachmentUsage = (vCardAttachment)Math.Max(0, cbAnhangArt.SelectedIndex);
        }

        /// <summary>Writes the participant's contact card (vCard) to a file to go with the mail.</summary>
        public void CreateVCalendarData(tblTeilnehmer teilnehmer)
        {
            // A null participant writes nothing and leaves the dictionary unchanged.
            if (teilnehmer == null)
                return;
            var card = new StringBuilder();
            card.AppendLine("BEGIN:VCARD");
            card.AppendLine("VERSION:3.0");
            // N holds family name, given name, then three empty parts. Escaping keeps a comma or
            // semicolon inside a name from splitting a field.
            card.AppendLine("N:" + Escape(teilnehmer.Nachname) + ";" + Escape(teilnehmer.Vorname) + ";;;");
            card.AppendLine("FN:" + Escape(teilnehmer.DisplayName));
            if (!string.IsNullOrEmpty(teilnehmer.OrganisationName))
                card.AppendLine("ORG:" + Escape(teilnehmer.OrganisationName));
            // Only the first address is used. ADR parts in order are post box (empty), extended
            // address (ZusatzInfo), street with house number, locality, region (empty), postal
            // code and country.
            tblAdresse adresse = teilnehmer.TeilnehmerAdresse.FirstOrDefault();
            if (adresse != null)
                card.AppendLine("ADR:;" + Escape(adresse.ZusatzInfo) + ";" + Escape((adresse.Strasse + " " + adresse.Hausnummer).Trim()) + ";" + Escape(adresse.Ort) + ";;" + Escape(adresse.PLZ) + ";" + Escape(adresse.Landeskennzeichen));
            // E-mail and phone are written without escaping.
            if (!string.IsNullOrEmpty(teilnehmer.getEMail))
                card.AppendLine("EMAIL:" + teilnehmer.getEMail);
            if (!string.IsNullOrEmpty(teilnehmer.getPhone))
                card.AppendLine("TEL:" + teilnehmer.getPhone);
            card.AppendLine("END:VCARD");
            Merken(teilnehmer, card.ToString(), ".vcf");
        }

        /// <summary>Writes the dates of the course as a calendar (iCalendar) for the participant.</summary>
        public void CreateVCalendarData(tblKursTimelineMainEntry kurs, tblTeilnehmer teilnehmer)
        {
            if (kurs == null || teilnehmer == null)
                return;
            var calendar = new StringBuilder();
            calendar.AppendLine("BEGIN:VCALENDAR");
            calendar.AppendLine("VERSION:2.0");
            calendar.AppendLine("PRODID:-//MITETOR//Kurstermine//DE");
            // Cancelled dates are skipped. Each remaining date becomes one VEVENT, earliest first.
            foreach (tblKursTimeline termin in kurs.KursTimeLine.Where(t => !t.KursGestrichen).OrderBy(t => t.StartTime))
            {
                calendar.AppendLine("BEGIN:VEVENT");
                // Using repGuid gives the same date the same UID every time it is sent. A new Guid
                // is made only when repGuid is null.
                calendar.AppendLine("UID:" + (termin.repGuid ?? Guid.NewGuid().ToString()));
                // DTSTAMP is UTC and marked with Z. DTSTART and DTEND have no Z and so are
                // floating local times; a start at half past nine is written as T093000.
                calendar.AppendLine("DTSTAMP:" + DateTime.UtcNow.ToString("yyyyMMdd'T'HHmmss'Z'"));
                calendar.AppendLine("DTSTART:" + termin.StartTime.ToString("yyyyMMdd'T'HHmmss"));
                calendar.AppendLine("DTEND:" + termin.EndTime.ToString("yyyyMMdd'T'HHmmss"));
                calendar.AppendLine("SUMMARY:" + Escape(kurs.Kursname));
                if (!string.IsNullOrEmpty(termin.AppointmentLocation))
                    calendar.AppendLine("LOCATION:" + Escape(termin.AppointmentLocation));
                // The participant is the attendee, addressed through the participant's e-mail.
                calendar.AppendLine("ATTENDEE;CN=" + Escape(teilnehmer.DisplayName) + ":mailto:" + teilnehmer.getEMail);
                calendar.AppendLine("END:VEVENT");
            }
            calendar.AppendLine("END:VCALENDAR");
            Merken(teilnehmer, calendar.ToString(), ".ics");
        }

        private void Merken(tblTeilnehmer teilnehmer, string inhalt, string endung)
        {
            // Characters that are invalid in file names are dropped, so "A/B" becomes "AB". A null
            // DisplayName gives "Kontakt".
            string name = string.Concat((teilnehmer.DisplayName ?? "Kontakt").Split(Path.GetInvalidFileNameChars()));
            string file = Path.Combine(Path.GetTempPath(), name + endung);
            File.WriteAllText(file, inhalt, Encoding.UTF8);
            // One entry per participant. A later call for the same participant replaces the
            // earlier file name, so a card and a calendar are never both kept.
            dictVCalenderAttachment[teilnehmer] = file;
        }

        private static string Escape(string text)
        {
            // Backslashes are escaped first so the backslashes added by later replacements are not
            // doubled. CRLF is replaced before LF so it becomes a single \n. For example "a;b,c"
            // gives "a\;b\,c".
            return (text ?? string.Empty).Replace("\\", "\\\\").Replace(";", "\\;").Replace(",", "\\,").Replace("\r\n", "\\n").Replace("\n", "\\n");
        }
    }
}
