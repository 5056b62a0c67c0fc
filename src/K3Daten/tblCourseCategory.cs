/*
 * Describes one course category stored through XPO: a description and its formatted form,
 * keywords, a meta description, a video headline and extra information. Texts per language are
 * packed into languagesInformation. getLanguages parses that text into a basisGruppenLanguages
 * object, and setINITLanguage writes one back.
 */
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblCourseCategory : XPObject
    {
        public tblCourseCategory()
            : base(XpoDefault.Session)
        {
        }

        public tblCourseCategory(Session session)
            : base(session)
        {
        }

        public string additionalInformation { get; set; }

        public string Beschreibung { get; set; }

        public string BeschreibungsTextFormatiert { get; set; }

        public string Keywords { get; set; }

        public string languagesInformation { get; set; }

        public string MetaDescription { get; set; }

        public string repGuid { get; set; }

        public string videoHeadline { get; set; }

        /// <summary>The texts per language, kept as XML text in languagesInformation; empty when none.</summary>
        [NonPersistent]
        public basisGruppenLanguages getLanguages
        {
            // The text is parsed afresh on every read. Edits to the returned object are kept only
            // if it goes back through setINITLanguage.
            get { return string.IsNullOrEmpty(languagesInformation) ? new basisGruppenLanguages() : HelperClassStreamHelper.Deserialize<basisGruppenLanguages>(languagesInformation); }
        }

        public void setINITLanguage(basisGruppenLanguages languages)
        {
            languagesInformation = HelperClassStreamHelper.SerializeWithoutNameSpaces(languages);
        }
    }
}
