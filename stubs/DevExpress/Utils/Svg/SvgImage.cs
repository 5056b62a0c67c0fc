// Stand-in for DevExpress WinForms (DevExpress.Utils.Svg), written from the program's calls: a
// vector image kept as its SVG document; Clone lets a caller change every element's attributes.
using System;
using System.Collections;
using System.IO;
using System.Xml;

namespace DevExpress.Utils.Svg
{
    public class SvgElement
    {
        internal SvgElement(XmlElement element)
        {
            Element = element;
        }

        internal XmlElement Element { get; }

        public string Id => Element.GetAttribute("id");
    }

    /// <summary>Read from a designer resource as the SVG document's bytes.</summary>
    [System.ComponentModel.TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage
    {
        readonly XmlDocument document = new XmlDocument();

        public SvgImage()
        {
            document.LoadXml("<svg xmlns=\"http://www.w3.org/2000/svg\"/>");
        }

        public SvgImage(Stream stream)
        {
            document.Load(stream);
        }

        public static SvgImage FromStream(Stream stream)
        {
            return new SvgImage(stream);
        }

        public static SvgImage FromFile(string path)
        {
            using (var stream = File.OpenRead(path))
                return new SvgImage(stream);
        }

        public double Width => ReadLength("width");
        public double Height => ReadLength("height");

        double ReadLength(string name)
        {
            string s = document.DocumentElement?.GetAttribute(name) ?? "";
            s = s.TrimEnd('p', 'x');
            return double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double d) ? d : 0;
        }

        /// <summary>
        /// A copy in which every element's attributes were handed to the action in a table; what
        /// the action sets in the table is written back to the element.
        /// </summary>
        public SvgImage Clone(Action<SvgElement, Hashtable> updateStyle)
        {
            var copy = new SvgImage();
            copy.document.LoadXml(document.OuterXml);
            if (updateStyle != null)
            {
                foreach (XmlElement element in copy.document.GetElementsByTagName("*"))
                {
                    var table = new Hashtable();
                    foreach (XmlAttribute a in element.Attributes)
                        table[a.Name] = a.Value;
                    updateStyle(new SvgElement(element), table);
                    foreach (DictionaryEntry entry in table)
                        if (!(entry.Key as string ?? "").StartsWith("xmlns"))
                            element.SetAttribute((string)entry.Key, Convert.ToString(entry.Value));
                }
            }
            return copy;
        }

        public void Save(Stream stream)
        {
            document.Save(stream);
        }
    }

    public class SvgImageConverter : System.ComponentModel.TypeConverter
    {
        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType) =>
            sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) =>
            value is byte[] bytes ? new SvgImage(new MemoryStream(bytes)) : base.ConvertFrom(context, culture, value);
    }
}
