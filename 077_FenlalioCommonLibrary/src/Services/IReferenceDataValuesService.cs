/*
 * Looks up the HTML code of a currency from a currency code and a culture code.
 */
namespace Fenlalio.CommonLibrary.Services
{
    public interface IReferenceDataValuesService
    {
        string GetCurrencyHtmlCode(string currencyCode, string cultureCode);
    }
}
