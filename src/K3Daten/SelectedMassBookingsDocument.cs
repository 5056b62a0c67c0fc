namespace K3Daten
{
    /// <summary>
    /// A document that goes with a mass booking: file name, extension and content (Base64).
    /// </summary>
    public class SelectedMassBookingsDocument
    {
        public SelectedMassBookingsDocument()
        {
        }

        public SelectedMassBookingsDocument(string name, string extension, string base64EncodedDocument)
        {
            Name = name;
            Extension = extension;
            Base64EncodedDocument = base64EncodedDocument;
        }

        public string Name { get; set; }

        public string Extension { get; set; }

        public string Base64EncodedDocument { get; set; }
    }
}
