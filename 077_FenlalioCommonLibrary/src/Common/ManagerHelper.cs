/*
 * Declares two service contracts: one for company lookups and supplier messaging, the other for
 * translated reference-data descriptions and validation messages by language code.
 */
namespace Fenlalio.CommonLibrary.Common
{
  using Fenlalio.CommonLibrary.SOA;

  public interface ICompanyService
  {
    System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> GetCompanyNamesByCodes(System.Collections.Generic.List<string> codes);
    string GetCatalogNameFromProcedureProfile(string ppi);
    void DispatchErrorAndOmissionsMessagesToAllSupllier(string dossierUniqueIdentifier, long messageID);
  }

  public interface ILanguageService
  {
    string GetFallBackLanguage(IRequestCaller ctx, string languageCode);
    string GetCountryRefDataDescriptionByCode(IRequestCaller ctx, string code);
    string GetCategoryRefDataDescriptionByCode(string code, string language);
    /// <summary>
    /// Three overloads: one takes a language code directly, the others take a request caller plus a
    /// category type code, one of them also a category version.
    /// </summary>
    string GetCategoryRefDataDescriptionByCode(IRequestCaller ctx, string categoryCode, string categoryTypeCode);
    string GetCategoryRefDataDescriptionByCode(IRequestCaller ctx, string categoryCode, string categoryVersion, string categoryTypeCode);
    string GetTimeZoneRefDataDescriptionByCode(string timeZoneCode, string languageCode);
    string GetValidationMessageTranslatated(string sentenceCode, string languageCode);
  }
}
