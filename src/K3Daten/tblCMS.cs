/*
 * Holds one content page stored through XPO: a heading, plain and formatted text, formatted text
 * in four fixed languages, search keywords and a meta description. Further texts per language are
 * packed into one XML string. getLanguages turns that string into a CMSLanguages object, and
 * setINITLanguage writes one back.
 */
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblCMS : XPObject
    {
        /// <summary>
        /// Binds the record to the shared XpoDefault.Session. Pass a Session to the other
        /// constructor to work in a different one.
        /// </summary>
        public tblCMS()
            : base(XpoDefault.Session)
        {
        }

        public tblCMS(Session session)
            : base(session)
        {
        }

        public string FormatierterText { get; set; }

        public string FormatierterTextDE { get; set; }

        public string FormatierterTextEN { get; set; }

        public string FormatierterTextFR { get; set; }

        public string FormatierterTextIT { get; set; }

        public string Keywords { get; set; }

        public string languagesInformation { get; set; }

        public string MetaDescription { get; set; }

        public string specialFilterParameter { get; set; }

        public string Text { get; set; }

        public string Ueberschrift { get; set; }

        /// <summary>The texts per language, kept as XML text in languagesInformation; empty when none.</summary>
        [NonPersistent]
        public CMSLanguages getLanguages
        {
            // Each read parses the stored text again, so changes to the returned object reach
            // languagesInformation only through setINITLanguage.
            get { return string.IsNullOrEmpty(languagesInformation) ? new CMSLanguages() : HelperClassStreamHelper.Deserialize<CMSLanguages>(languagesInformation); }
        }

        public void setINITLanguage(CMSLanguages languages)
        {
            languagesInformation = HelperClassStreamHelper.SerializeWithoutNameSpaces(languages);
        }
    }
}
