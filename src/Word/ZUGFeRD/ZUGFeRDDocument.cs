namespace MITETOR.Word.ZUGFeRD
{
    /// <summary>The e-invoice data (ZUGFeRD) of an invoice entry, kept as XML text in tblCashTermine.ZugFerdInformations.</summary>
    public class ZUGFeRDDocument
    {
    }
}
