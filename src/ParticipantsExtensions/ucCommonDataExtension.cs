using DevExpress.XtraEditors;

namespace MITETOR.ParticipantsExtensions
{
    /// <summary>The page of a person's common extra data in the address book (the address book places it; it holds nothing of its own yet).</summary>
    public class ucCommonDataExtension : XtraUserControl
    {
    }
}
