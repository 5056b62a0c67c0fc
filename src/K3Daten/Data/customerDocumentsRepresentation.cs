using System;

namespace K3Daten.Data
{
    /// <summary>One document of a customer in the document list: a stored document or a mail.</summary>
    public class customerDocumentsRepresentation
    {
        /// <summary>The centralStorageID of the document, or the internID of the mail.</summary>
        public int internID { get; set; }

        public bool isFromIMAP { get; set; }

        public string topic { get; set; }

        public DateTime docDate { get; set; }

        public string docExt { get; set; }

        public string Creator { get; set; }

        public string DocType { get; set; }
    }
}
