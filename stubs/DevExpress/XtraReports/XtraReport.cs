// Stand-in for DevExpress WinForms (DevExpress.XtraReports.UI), written from the program's calls:
// a report is a list of bands with text controls; the detail band repeats for every row of the
// data source, its bound controls filled from the row. The result is shown and printed as text, without a drawing engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Bindings, controls and bands feed XtraReport.CreateDocument, which turns the report into
    /// tab-separated text lines: header bands first, then every detail band once for each row of
    /// the data source, then the footer bands; ShowPreviewDialog and ReportPrintTool show those
    /// lines and print them through TextOutput.
    /// </summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
        }

        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember)
        {
            var binding = new XRBinding(propertyName, dataSource, dataMember);
            Add(binding);
            return binding;
        }
    }

    public class XRControl : Component
    {
        public string Name { get; set; }
        public virtual string Text { get; set; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();

        /// <summary>The text with the bound member of the row (or of the binding's own source) in place.</summary>
        internal string TextFor(object row)
        {
            XRBinding b = DataBindings.FirstOrDefault(x => x.PropertyName == "Text");
            if (b == null)
                return Text ?? string.Empty;
            object source = b.DataSource ?? row;
            if (source == null)
                return string.Empty;
            string member = b.DataMember ?? string.Empty;
            int dot = member.LastIndexOf('.');
            return TypeDescriptor.GetProperties(source).Find(dot < 0 ? member : member.Substring(dot + 1), true)?.GetValue(source)?.ToString() ?? string.Empty;
        }
    }

    public class XRLabel : XRControl
    {
    }

    public class Band : Component
    {
        public List<XRControl> Controls { get; } = new List<XRControl>();

        internal string LineFor(object row)
        {
            return string.Join("\t", Controls.Select(c => c.TextFor(row)));
        }
    }

    public class ReportHeaderBand : Band { }
    public class PageHeaderBand : Band { }
    public class DetailBand : Band { }
    public class PageFooterBand : Band { }
    public class ReportFooterBand : Band { }

    public class XtraReport : Component
    {
        public List<Band> Bands { get; } = new List<Band>();
        public object DataSource { get; set; }
        public bool Landscape { get; set; }

        /// <summary>The lines of the finished report.</summary>
        public virtual IList<string> CreateDocument()
        {
            var lines = new List<string>();
            object source = DataSource is IListSource ls ? ls.GetList() : DataSource;
            IEnumerable<object> rows = source is IEnumerable e && !(source is string) ? e.Cast<object>() : new[] { source };
            // Page header and footer bands come out once for the whole report here, whereas
            // DevExpress repeats them on every page.
            foreach (Band band in Bands.OfType<ReportHeaderBand>().Concat<Band>(Bands.OfType<PageHeaderBand>()))
                lines.Add(band.LineFor(null));
            foreach (object row in rows)
                lines.AddRange(Bands.OfType<DetailBand>().Select(b => b.LineFor(row)));
            foreach (Band band in Bands.OfType<ReportFooterBand>().Concat<Band>(Bands.OfType<PageFooterBand>()))
                lines.Add(band.LineFor(null));
            return lines;
        }

        public void ShowPreviewDialog()
        {
            IList<string> lines = CreateDocument();
            TextOutput.ShowPreview(null, lines, () => TextOutput.Print(lines, null, Landscape, null));
        }
    }

    public class ReportPrintTool : IDisposable
    {
        private readonly XtraReport report;

        public ReportPrintTool(XtraReport report, bool forceCreateDocument)
        {
            this.report = report;
        }

        public void ShowRibbonPreviewDialog(IWin32Window owner, object lookAndFeel)
        {
            IList<string> lines = report.CreateDocument();
            TextOutput.ShowPreview(owner, lines, () => TextOutput.Print(lines, null, report.Landscape, null));
        }

        public void Dispose()
        {
        }
    }
}
