// Stand-in for DevExpress Office (DevExpress.Pdf), written from the program's calls: the program
// makes a processor and calls nothing on it.
namespace DevExpress.Pdf
{
    public class PdfDocumentProcessor
    {
    }
}
