using DevExpress.XtraEditors;

namespace MITETOR.ParticipantsExtensions
{
    /// <summary>The personnel file of a person in the address book (its page keeps the control; nothing shows it yet).</summary>
    public class Personalakte : XtraUserControl
    {
    }
}
