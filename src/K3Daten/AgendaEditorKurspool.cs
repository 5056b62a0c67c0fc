using DevExpress.Xpo;

namespace K3Daten
{
    public class AgendaEditorKurspool : XPLiteObject
    {
        public AgendaEditorKurspool()
            : base(XpoDefault.Session)
        {
        }

        public AgendaEditorKurspool(Session session)
            : base(session)
        {
        }
    }
}
