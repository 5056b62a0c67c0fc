using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Lokalisierung.ImportLokal
{
    /// <summary>
    /// The texts of the forms and the name of the last logged-in user, kept in xml\lokal.xml
    /// beside the program. Without that file the forms keep their own texts.
    /// </summary>
    public class CImportLocal
    {
        private static CImportLocal instance;
        private readonly string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xml", "lokal.xml");
        private readonly XDocument document;

        private CImportLocal()
        {
            document = File.Exists(fileName) ? XDocument.Load(fileName) : new XDocument(new XElement("Lokalisierung"));
        }

        public static CImportLocal Instance()
        {
            if (instance == null)
                instance = new CImportLocal();
            return instance;
        }

        /// <summary>
        /// The texts of one form, by control name.
        /// </summary>
        public Dictionary<string, string> ImportGlobals(string formName)
        {
            Dictionary<string, string> texte = new Dictionary<string, string>();
            XElement form = document.Root.Elements("Form").FirstOrDefault(f => (string)f.Attribute("Name") == formName);
            if (form != null)
            {
                foreach (XElement text in form.Elements("Text"))
                    texte[(string)text.Attribute("Key")] = text.Value;
            }
            return texte;
        }

        public string get_lastName => (string)document.Root.Element("LastName") ?? string.Empty;

        /// <summary>
        /// Stores the name in xml\lokal.xml, so the next start offers it again.
        /// </summary>
        public string set_lastName
        {
            set
            {
                document.Root.SetElementValue("LastName", value);
                document.Save(fileName);
            }
        }
    }
}
