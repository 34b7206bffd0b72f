/*
 * Two named values telling which place opened a form.
 */
namespace PdfTextScanner.Data.Enums
{
    public enum OpenForm
    {
        IsFromPdfTextScanner,
        IsFromApplicationStart
    }
}
