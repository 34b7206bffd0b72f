/*
 * Distinguishes trial users from licensed users.
 */
namespace PdfTextScanner.Data.Enums
{
    public enum UserType
    {
        TrialUser,
        LicenseUser
    }
}
