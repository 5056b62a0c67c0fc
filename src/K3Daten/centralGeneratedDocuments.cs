using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class centralGeneratedDocuments : XPLiteObject
    {
        public centralGeneratedDocuments()
            : base(XpoDefault.Session)
        {
        }

        public centralGeneratedDocuments(Session session)
            : base(session)
        {
        }

        [Key(true)]
        public int centralStorageID { get; set; }

        public string boundToCourse { get; set; }

        public string BoundToCourseRepGuid { get; set; }

        public string boundToSingleCourseGuid { get; set; }

        public string Creator { get; set; }

        public byte[] doc { get; set; }

        public DateTime docDate { get; set; }

        public string docExt { get; set; }

        public string DocName { get; set; }

        public centralGeneratedDocuments.documentType DocumentType { get; set; }

        /// <summary>
        /// Holds the centralStorageID of the parent document. dbLookUp.getDocumentByID returns null
        /// for 0 or less.
        /// </summary>
        public int isAttachedToDocId { get; set; }

        public bool isAttachment { get; set; }

        public bool isBoundToCourse { get; set; }

        public bool isBoundToLocation { get; set; }

        public int LocationID { get; set; }

        /// <summary>
        /// The association name ties this reference to the matching collection on tblTeilnehmer, so
        /// both sides form one relation.
        /// </summary>
        [Association("TeilnehmerGeneratedDocuments")]
        public tblTeilnehmer RefTotblTeilnehmerGD { get; set; }

        public string repGuid { get; set; }

        public string RtfText { get; set; }

        public string topic { get; set; }

        public bool useScriptAsEMailAttachement { get; set; }

        /// <summary>
        /// Stored as its integer position, so new values belong at the end; inserting or reordering
        /// would change what saved rows mean.
        /// </summary>
        public enum documentType
        {
            none,
            other,
            worddokument,
            tblTeilnehmer,
            AllgemeineDokumente,
            Analyse,
            Angebot,
            Booking,
            ConfirmationOfEnrollment,
            ConfirmationOfEnrollmentEMail,
            CancellationOfEnrollment,
            WaitingListConfirmation,
            bestaetigungAnmeldung,
            gdGenerateAnmeldebestaetigungT10MailAttachment,
            Email,
            hilfsDokumenteMail,
            RECHNUNG,
            Rechnung,
            GUTSCHRIFT,
            GUTSCHRIFT_ANDERE,
            virtGutschriftBrutto,
            MAHNUNG,
            PERSONALABRECHNUNG,
            E_RECHNUNGSVERSAND,
            DRUCKSACHEN_ANDERE,
            TrainingDocument,
            GeneratedFromModel
        }
    }
}
