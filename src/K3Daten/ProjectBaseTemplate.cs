/*
 * A persisted XPO record with a headline and a description in German and English. The
 * parameterless constructor binds it to the default session, and the other constructor binds it to
 * a given session.
 */
using DevExpress.Xpo;

namespace K3Daten
{
    public class ProjectBaseTemplate : XPObject
    {
        public ProjectBaseTemplate()
            : base(XpoDefault.Session)
        {
        }

        public ProjectBaseTemplate(Session session)
            : base(session)
        {
        }

        public string Description { get; set; }

        public string DescriptionEN { get; set; }

        public string Headline { get; set; }

        public string HeadlineEN { get; set; }

        /// <summary>
        /// internalTask is its only value, and ProjectsAppointment.Type stores this enum.
        /// </summary>
        public enum baseTemplateType
        {
            internalTask
        }
    }
}
