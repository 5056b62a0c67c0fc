// Stand-in for DevExpress WinForms (DevExpress.XtraPrinting), written from the program's calls:
// printing without a drawing engine.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : Component
    {
    }

    public class PrintableComponentLink : IDisposable
    {
        public void Dispose()
        {
        }
    }

    /// <summary>A file embedded in an exported PDF.</summary>
    public class PdfAttachment
    {
        public string FileName { get; set; }
        public byte[] Data { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
    }

    public enum PdfACompatibility
    {
        None,
        PdfA1b,
        PdfA2b,
        PdfA3b,
        PdfA3a
    }

    /// <summary>The stand-in embeds the attachments; it does not make the file PDF/A or write the extra metadata.</summary>
    public class PdfExportOptions
    {
        public ICollection<PdfAttachment> Attachments { get; } = new List<PdfAttachment>();
        public PdfACompatibility PdfACompatibility { get; set; }
        public string AdditionalMetadata { get; set; }
    }

    public static class BrickExporter
    {
    }
}
