using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;
using K3Daten.Data.ContactAddressSelection;
using MITETOR.helperForms;

namespace MITETOR
{
    /// <summary>From where the addressee choice is opened.</summary>
    public enum OutputFormInvocationMode
    {
        /// <summary>The bookings of one course.</summary>
        TimelineCourseOutputDialog,
        /// <summary>Bookings of several courses; the course is shown with each.</summary>
        ContractsWithoutConnectionToCourse
    }

    /// <summary>
    /// The addressee choice before a mailing: each booking with its participant and booker; the
    /// user leaves out bookings and chooses whether the participant or the booker gets the mail.
    /// After OK <see cref="GetEmailSelectionFactory{T}"/> gives the chosen addressees.
    /// </summary>
    public class frmErweiterteTeilnehmerAuswahlBeiVersand : XtraForm
    {
        public enum Adressat
        {
            Teilnehmer,
            Besteller
        }

        /// <summary>A booking as the table shows it.</summary>
        public class Zeile
        {
            internal ContactAddressSelectionRecord Record;

            public bool Senden { get; set; } = true;
            public string Teilnehmer => Record.Participant?.DisplayName;
            public string Besteller => Record.Booker?.DisplayName;
            public string Kurs => Record.Contract?.GuidIDFromCourse?.DisplayedKursName;
            public Adressat Empfaenger { get; set; }
            public string EMail => Person?.getEMail;

            /// <summary>The person chosen; where there is none, the record's own addressee.</summary>
            internal tblTeilnehmer Person => (Empfaenger == Adressat.Besteller ? Record.Booker : Record.Participant) ?? Record.Addressee;
        }

        readonly Func<IReadOnlyList<ContactAddressSelectionRecord>, frmErweiterteTeilnehmerAuswahlBeiVersand, EmailSelectionFactory> factoryCreator;
        readonly BindingList<Zeile> zeilen;
        EmailSelectionFactory factory;

        public frmErweiterteTeilnehmerAuswahlBeiVersand(OutputFormInvocationMode mode, IReadOnlyList<ContactAddressSelectionRecord> records,
            Func<IReadOnlyList<ContactAddressSelectionRecord>, frmErweiterteTeilnehmerAuswahlBeiVersand, EmailSelectionFactory> factoryCreator)
        {
            this.factoryCreator = factoryCreator;
            Text = "Empfänger des Versands";
            Size = new Size(900, 560);
            StartPosition = FormStartPosition.CenterParent;
            zeilen = new BindingList<Zeile>(records.Select(r => new Zeile
            {
                Record = r,
                Empfaenger = r.Participant != null && r.Addressee == r.Participant ? Adressat.Teilnehmer : Adressat.Besteller
            }).ToList());

            var grid = Tabellen.Neu(nurLesen: false);
            grid.AutoGenerateColumns = false;
            grid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = nameof(Zeile.Senden), HeaderText = "Senden", FillWeight = 30 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(Zeile.Teilnehmer), HeaderText = "Teilnehmer", ReadOnly = true });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(Zeile.Besteller), HeaderText = "Besteller", ReadOnly = true });
            if (mode == OutputFormInvocationMode.ContractsWithoutConnectionToCourse)
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(Zeile.Kurs), HeaderText = "Kurs", ReadOnly = true });
            grid.Columns.Add(new DataGridViewComboBoxColumn { DataPropertyName = nameof(Zeile.Empfaenger), HeaderText = "Empfänger", DataSource = Enum.GetValues(typeof(Adressat)), ValueType = typeof(Adressat) });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(Zeile.EMail), HeaderText = "E-Mail", ReadOnly = true });
            grid.CurrentCellDirtyStateChanged += (s, e) => grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            grid.CellValueChanged += (s, e) => grid.InvalidateRow(e.RowIndex);
            grid.DataSource = zeilen;

            var leiste = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var abbrechen = new SimpleButton { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            var ok = new SimpleButton { Text = "OK" };
            ok.Click += (s, e) => DialogResult = DialogResult.OK;
            leiste.Controls.Add(abbrechen);
            leiste.Controls.Add(ok);
            CancelButton = abbrechen;
            Controls.Add(grid);
            Controls.Add(leiste);
        }

        /// <summary>
        /// The factory of the chosen addressees, made on the first call from the bookings left in
        /// with a person to send to; each record's Addressee is then the person chosen.
        /// </summary>
        public T GetEmailSelectionFactory<T>() where T : EmailSelectionFactory
        {
            if (factory == null)
            {
                var gewaehlt = new List<ContactAddressSelectionRecord>();
                foreach (Zeile zeile in zeilen.Where(z => z.Senden && z.Person != null))
                {
                    zeile.Record.Addressee = zeile.Person;
                    gewaehlt.Add(zeile.Record);
                }
                factory = factoryCreator(gewaehlt, this);
            }
            return (T)factory;
        }
    }

    /// <summary>Turns the chosen addressee records into what a mailing needs.</summary>
    public abstract class EmailSelectionFactory
    {
        protected EmailSelectionFactory(IReadOnlyList<ContactAddressSelectionRecord> records)
        {
            Records = records ?? Array.Empty<ContactAddressSelectionRecord>();
        }

        protected IReadOnlyList<ContactAddressSelectionRecord> Records { get; }

        /// <summary>The course, participant and contract of a record.</summary>
        protected static mailingReceiversWithCourseData Kursbezug(ContactAddressSelectionRecord record)
        {
            return new mailingReceiversWithCourseData(record.Contract?.GuidIDFromCourse, record.Participant ?? record.Contract?.RefToTeilnehmer, record.Contract);
        }
    }

    /// <summary>The bookings of one course: each booking with the address its mail goes to.</summary>
    public class FlexibleEmailSelectionSingleCourseFactory : EmailSelectionFactory
    {
        public FlexibleEmailSelectionSingleCourseFactory(IReadOnlyList<ContactAddressSelectionRecord> records)
            : base(records)
        {
        }

        public Dictionary<ParticipantAndBooking, string> GetParticipantEmailAddressAssignments()
        {
            return Records.ToDictionary(r => new ParticipantAndBooking(r.Participant ?? r.Addressee, r.Contract, Kursbezug(r)), r => r.EmailAddress);
        }
    }

    /// <summary>The bookings of several courses: one mail per addressee, naming all their bookings.</summary>
    public class FlexibleEmailSelectionManyCoursesFactory : EmailSelectionFactory
    {
        public FlexibleEmailSelectionManyCoursesFactory(IReadOnlyList<ContactAddressSelectionRecord> records)
            : base(records)
        {
        }

        public List<ParticipantEmailAssignment> GetParticipantEmailAssignments()
        {
            return Records.GroupBy(r => r.Addressee)
                .Select(g => new ParticipantEmailAssignment(g.Key, g.First().EmailAddress, g.Select(Kursbezug).ToList()))
                .ToList();
        }
    }

    /// <summary>A person who gets a mail, the address, and the bookings the mail is about.</summary>
    public class ParticipantEmailAssignment
    {
        public ParticipantEmailAssignment(tblTeilnehmer participantToMailTo, string emailAddress, IReadOnlyList<mailingReceiversWithCourseData> mailingReceivers)
        {
            ParticipantToMailTo = participantToMailTo;
            EmailAddress = emailAddress;
            MailingReceivers = mailingReceivers;
        }

        public tblTeilnehmer ParticipantToMailTo { get; }
        public string EmailAddress { get; }
        public IReadOnlyList<mailingReceiversWithCourseData> MailingReceivers { get; }
    }

    /// <summary>A participant with one of their bookings and its course.</summary>
    public class ParticipantAndBooking
    {
        public ParticipantAndBooking(tblTeilnehmer participant, tblTarifeTeilnehmer booking, mailingReceiversWithCourseData courseContractRelation)
        {
            Participant = participant;
            Booking = booking;
            CourseContractRelation = courseContractRelation;
        }

        public tblTeilnehmer Participant { get; }
        public tblTarifeTeilnehmer Booking { get; }
        public mailingReceiversWithCourseData CourseContractRelation { get; }
    }

    /// <summary>
    /// A booking found for a marketing mailing; the participant may be unknown, then the booker
    /// (or the contract's person) is the addressee. Two records of the same booking and participant are equal.
    /// </summary>
    public class MarketingSearchRecord : ContactAddressSelectionRecord
    {
        public MarketingSearchRecord(tblTarifeTeilnehmer contract, tblTeilnehmer participant)
        {
            Contract = contract;
            Participant = participant;
            Booker = contract.Besteller;
            Addressee = participant ?? contract.Besteller ?? contract.RefToTeilnehmer;
        }

        public override bool Equals(object obj)
        {
            return obj is MarketingSearchRecord other && other.Contract == Contract && other.Participant == Participant;
        }

        public override int GetHashCode()
        {
            return (Contract?.GetHashCode() ?? 0) ^ (Participant?.GetHashCode() ?? 0);
        }
    }
}
