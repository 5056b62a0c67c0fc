using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;

namespace K3Excel
{
    /// <summary>
    /// A window showing a spreadsheet kept in the document store. Where it may be edited, Save
    /// writes the sheet back: into the given document, or into a new one (bound to the given
    /// course), which internalDocuments then holds.
    /// </summary>
    public class ExcelViewer : XtraForm
    {
        private readonly ucExcelSpreadsheet spreadsheet;
        private readonly tblKursTimelineMainEntry kurs;

        public ExcelViewer(Stream stream, centralGeneratedDocuments document, bool neuesDokument, bool bearbeitbar)
            : this(stream, document, null, neuesDokument, bearbeitbar)
        {
        }

        public ExcelViewer(Stream stream, centralGeneratedDocuments document, tblKursTimelineMainEntry kurs, bool neuesDokument, bool bearbeitbar)
        {
            this.kurs = kurs;
            internalDocuments = neuesDokument ? null : document;
            Text = document?.DocName ?? "Excel";
            Size = new System.Drawing.Size(900, 600);

            spreadsheet = new ucExcelSpreadsheet(neuesDokument ? Stream.Null : stream) { Dock = DockStyle.Fill, ReadOnly = !bearbeitbar };
            Controls.Add(spreadsheet);

            if (bearbeitbar)
            {
                var bar = new ToolStrip { Dock = DockStyle.Top };
                bar.Items.Add("Speichern", null, (s, e) => Speichern());
                Controls.Add(bar);
            }
        }

        /// <summary>The stored document; null as long as a new sheet has not been saved.</summary>
        public centralGeneratedDocuments internalDocuments { get; private set; }

        private void Speichern()
        {
            if (internalDocuments == null)
            {
                internalDocuments = new centralGeneratedDocuments(kurs?.Session ?? XpoDefault.Session)
                {
                    repGuid = Guid.NewGuid().ToString(),
                    DocName = (kurs != null ? kurs.GuidKursID.ToString() : "Kalkulation") + ".xlsx",
                    docExt = ".xlsx",
                    docDate = DateTime.Now,
                    DocumentType = centralGeneratedDocuments.documentType.other
                };
                if (kurs != null)
                {
                    internalDocuments.isBoundToCourse = true;
                    internalDocuments.boundToSingleCourseGuid = kurs.GuidKursID.ToString();
                }
            }
            using (var content = new MemoryStream(spreadsheet.SaveToArray()))
            {
                internalDocuments.doc = HelperClassStreamHelper.convertToCompressedByte(content);
            }
            internalDocuments.Save();
        }
    }
}
