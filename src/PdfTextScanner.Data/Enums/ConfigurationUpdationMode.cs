/*
 * Four named configuration update modes: owner field, save button, default data, license.
 */
namespace PdfTextScanner.Data.Enums
{
    public enum ConfigurationUpdationMode
    {
        OwnerField,
        FromSaveButton,
        BindDefaultData,
        LicenseField
    }
}
