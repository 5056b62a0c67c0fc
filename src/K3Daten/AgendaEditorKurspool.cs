/*
 * Persists one agenda entry of a course pool through XPO, with the same fields as the timeline
 * agenda. Per-language texts are kept as one XML string behind getLanguages and SetINITLanguage.
 */
using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class AgendaEditorKurspool : XPObject
    {
        public AgendaEditorKurspool()
            : base(XpoDefault.Session)
        {
        }

        public AgendaEditorKurspool(Session session)
            : base(session)
        {
        }

        public string Content { get; set; }

        public DateTime EndTimeAgenda { get; set; }

        public bool IsPauseTime { get; set; }

        public string languagesInformation { get; set; }

        public int LessonNumber { get; set; }

        public string Overview { get; set; }

        /// <summary>
        /// Declared under an XPO association name, which ties this reference into the one-to-many
        /// relation of that name.
        /// </summary>
        [Association("AgendaEditorKurspoolReferences")]
        public tblKursPool PoolReference { get; set; }

        public string Prerequisits { get; set; }

        public DateTime StartTimeAgenda { get; set; }
    
        /// <summary>The agenda texts per language, kept as XML text in languagesInformation; empty when none.</summary>
        [NonPersistent]
        public AgendaLanguages getLanguages
        {
            // An empty or null string gives a fresh empty object instead of a deserialization
            // attempt; every read returns a new instance.
            get { return string.IsNullOrEmpty(languagesInformation) ? new AgendaLanguages() : HelperClassStreamHelper.Deserialize<AgendaLanguages>(languagesInformation); }
        }

        public void SetINITLanguage(AgendaLanguages languages)
        {
            languagesInformation = HelperClassStreamHelper.SerializeWithoutNameSpaces(languages);
        }
    }
}
