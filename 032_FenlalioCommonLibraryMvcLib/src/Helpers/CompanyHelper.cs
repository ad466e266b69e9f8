/*
 * Translates a registry field name into the name of the matching field on the company entity,
 * using a single string switch. Most names pass through unchanged, some gain or lose a prefix or
 * suffix, and a few are renamed outright. Two different registry names can point to the same
 * entity field. Any name not listed, including null, yields null, so callers must treat null as
 * not mapped.
 */
#region Using Directives

using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using System.Web.SessionState;
using System.Web;
using System.Web.Mvc;

#endregion

namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    #region CompanyHelper
    /// <summary>
    /// Company Helper Class
    /// </summary>
    public class CompanyHelper
    {
        /// <summary>
        /// Gets the entity field name from registry field.
        /// </summary>
        /// <param name="registryField">The registry field.</param>
        /// <returns></returns>
        public static string GetEntityFieldNameFromRegistryField(string registryField)
        {
            // Matching is ordinal and case-sensitive: "name" or "Name " finds no case and ends at
            // the null return.
            switch (registryField)
            {
                case "Name":
                    // Identity entries are still needed, because a name missing from the switch
                    // returns null rather than itself.
                    return "Name";

                case "LegalName":
                    return "LegalName";

                case "VAT":
                    return "VAT";

                case "CommercialName":
                    return "CommercialName";

                case "CompanyType":
                    return "CompanyType";

                case "IndependentWorker":
                    return "IndependentWorker";

                case "IsSmallCompany":
                    return "IsSmallCompany";

                case "MainMarket":
                    return "MainMarket";

                case "CategorizationSystem":
                    // CategorizationSystem gains a Main prefix on the entity side, while
                    // MainCategory below keeps its name.
                    return "MainCategorizationSystem";

                case "MainCategory":
                    return "MainCategory";

                case "ContactInfoCountry":
                    // The ContactInfo prefix is dropped for the contact fields, and some take
                    // entity-specific names: Country becomes CountryCode and Location becomes
                    // SelectedLocationCode.
                    return "CountryCode";

                case "ContactInfoLocation":
                    return "SelectedLocationCode";

                case "ContactInfoStreetAddress":
                    return "StreetAddress";

                case "ContactInfoZipCode":
                    return "ZipCode";

                case "ContactInfoOfficePhone":
                    // Office phone, fax and email map to the general PhoneNumber, FaxNumber and
                    // EmailAddress fields.
                    return "PhoneNumber";

                case "ContactInfoOfficeFax":
                    return "FaxNumber";

                case "ContactInfoOfficeEmail":
                    return "EmailAddress";

                case "InvitationCode":
                    return "InvitationCode";

                case "AcceptTermsAndConditions":
                    return "AcceptTermsAndConditions";

                case "Partnership":
                    // A singular registry name maps to a plural entity name.
                    return "PartnerCompanies";
                
                case "DefaultCurrency":
                    // Currency and language map to properties with a Code suffix, and
                    // DefaultCulture becomes CultureCode.
                    return "DefaultCurrencyCode";

                case "DefaultLanguage":
                    return "DefaultLanguageCode";

                case "DefaultCulture":
                    return "CultureCode";

                case "WebAddress":
                    return "WebAddress";

                case "DUNS":
                    return "DUNS";

                case "FacebookUrl":
                    return "FacebookUrl";

                case "LinkedinUrl":
                    return "LinkedinUrl";

                case "YouTubeUrl":
                    return "YouTubeUrl";

                case "TwitterUrl":
                    return "TwitterUrl";

                case "NotificationsEmailAddress":
                    return "NotificationsEmailAddress";

                case "IBAN":
                    return "IBAN";

                case "AccountSWIFT":
                    return "AccountSWIFT";

                case "AccountBankCode":
                    return "AccountBankCode";

                case "AccountBankName":
                    return "AccountBankName";

                case "AccountNumber":
                    return "AccountNumber";

                case "AccountName":
                    return "AccountName";
                case "AccountNumberPrefix":
                    return "AccountNumberPrefix";

                case "BankAccountType":
                    // BankAccountType drops the Bank part and becomes AccountType, in line with
                    // the other Account fields.
                    return "AccountType";

                case "TimeZone":
                    return "TimeZoneRefDataCode";

                case "SocialSecurityNumber":
                    return "SocialSecurityNumber";

                case "RegisterNumber":
                    return "RegisterNumber";

                case "PCICode":
                    return "PCICode";

                case "IndustrialClassification":
                    // The singular registry name maps to the plural IndustrialClassifications;
                    // FinancialInformation below likewise becomes FinancialRecords.
                    return "IndustrialClassifications";

                case "CompanyBranch":
                    // Branch, sector, scope of influence and tax system all map to their Code
                    // properties.
                    return "CompanyBranchCode";

                case "CompanySector":
                    return "CompanySectorCode";

                case "ScopeOfInfluence":
                    return "ScopeOfInfluenceCode";

                case "TaxSystem":
                    return "TaxSystemCode";

                case "FinancialInformation":
                    return "FinancialRecords";

                case "ParentCompany":
                    return "ParentCompany";

                case "AdditionalContacts":
                    return "AdditionalContacts";

                case "MainSubjectsOfActivity":
                    // The plural registry name maps to the singular MainSubjectOfActivity.
                    return "MainSubjectOfActivity";

                case "Logo":
                    // Logo maps to LogoImageKey, and CompanyCode below maps to the entity's bare
                    // Code field.
                    return "LogoImageKey";

                case "CompanyCode":
                    return "Code";

                case "Incorporation":
                    return "Incorporation";
                case "DisplayFenlalioTrust":
                    // The Display prefix is dropped for this flag's entity field.
                    return "FenlalioTrust";

                case "TypeOfDocument":
                    return "TypeOfDocument";

                case "DocumentNumber":
                    // DocumentNumber shares the VAT entity field with the VAT case above, so both
                    // registry names resolve to one property.
                    return "VAT";

                case "CertificationExpirationDate":
                    return "CertificationExpirationDate";

                case "SubscribedSupplier":
                    return "SubscribedSupplier";

                case "Renovation":
                    return "Renovation";

                case "CertifiedSupplier":
                    return "CertifiedSupplier";

                case "IssueDate":
                    return "IssueDate";

                case "ExpirationDate":
                    return "ExpirationDate";

                case "ResolutionNumber":
                    return "ResolutionNumber";

                case "CertificationNumber":
                    return "CertificationNumber";
            }

            // Reached for any unlisted name and for a null argument.
            return null;
        }
    }
    #endregion
}
