using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Businesscards;
using Fenlalio.CommonLibrary.Entities.Businesscards.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Businesscards
{
    /// <summary>
    ///<c>BusinesscardsServiceAdapter</c>  provides implementations of all adapter functions needed to marshal entities and
    ///data contracts across service boundries.
    /// </summary>
    public class BusinesscardsServiceAdapter : ServiceAdapterBase
    {
        
#region Automatic Transformers
        
        #region BusinessCard Transformer Methods
        #region BusinessCard Static Transforms
        /// <summary>
        /// Static method to transform the BusinessCard entity to the BusinessCardDataContract data contract.
        /// </summary>
        /// <param name="ent">BusinessCard entity to be transformed.</param>
        /// <returns>The transformed BusinessCardDataContract data contract.</returns>
        public static BusinessCardDataContract Transform(BusinessCard ent)
        {
            // Returns null for a null entity, so list and nested callers can pass missing members
            // through without checks.
            BusinessCardDataContract result = null;
            if (ent != null)
            {
                result = new BusinessCardDataContract();
                // InternalUID is copied in every direction so the caller can match returned items
                // to the ones it sent.
                result.InternalUID = ent.InternalUID;
                // Audit fields are set from the entity before the remaining members are filled in.
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                result.CompanyCode = ent.CompanyCode;
                result.CompanyName = ent.CompanyName;
                // Optional members are copied only when set, so a null or empty nullable on the
                // entity leaves the contract member at its own default instead of overwriting it.
                if (ent.LogoHash != null) result.LogoHash = ent.LogoHash;
                if (ent.LogoImage != null) result.LogoImage = ent.LogoImage;
                if (ent.LogoURL != null) result.LogoURL = ent.LogoURL;
                if (ent.OriginalLogoHash != null) result.OriginalLogoHash = ent.OriginalLogoHash;
                if (ent.OriginalLogoName != null) result.OriginalLogoName = ent.OriginalLogoName;
                if (ent.WebAddress != null) result.WebAddress = ent.WebAddress;
                if (ent.VAT != null) result.VAT = ent.VAT;
                if (ent.Category != null) result.Category = ent.Category;
                if (ent.CategoryDescription != null) result.CategoryDescription = ent.CategoryDescription;
                if (ent.CategoryVersion != null) result.CategoryVersion = ent.CategoryVersion;
                if (ent.CategoryNorm != null) result.CategoryNorm = ent.CategoryNorm;
                if (ent.Country != null) result.Country = ent.Country;
                if (ent.CountryDescription != null) result.CountryDescription = ent.CountryDescription;
                if (ent.CountryDivision != null) result.CountryDivision = ent.CountryDivision;
                if (ent.Recommendations.HasValue) result.Recommendations = ent.Recommendations;
                if (ent.CompanyRating.HasValue) result.CompanyRating = ent.CompanyRating;
                if (ent.FenlalioTrust.HasValue) result.FenlalioTrust = ent.FenlalioTrust;
                if (ent.FenlalioTrustDocumentId.HasValue) result.FenlalioTrustDocumentId = ent.FenlalioTrustDocumentId;
                if (ent.Favourite != null) result.Favourite = ent.Favourite;
                if (ent.Habitual.HasValue) result.Habitual = ent.Habitual;
                // Service goes through the common adapter because the entity and contract use
                // different enumeration types for it; only a present value is converted.
                if (ent.Service.HasValue) result.Service = CommonServiceAdapter.Transform(ent.Service);
                if (ent.FiscalYearRevenue.HasValue) result.FiscalYearRevenue = ent.FiscalYearRevenue;
                if (ent.FinancialCurrencyCode != null) result.FinancialCurrencyCode = ent.FinancialCurrencyCode;
                // Inability and IsActive are copied unconditionally, so they always reach the
                // contract even when they hold their default values.
                result.Inability = ent.Inability;
                if (ent.InabilityId.HasValue) result.InabilityId = ent.InabilityId;
                if (ent.PhoneNumber != null) result.PhoneNumber = ent.PhoneNumber;
                if (ent.FaxNumber != null) result.FaxNumber = ent.FaxNumber;
                if (ent.EmailAddress != null) result.EmailAddress = ent.EmailAddress;
                result.IsActive = ent.IsActive;
                if (ent.DUNS != null) result.DUNS = ent.DUNS;
                if (ent.MembershipId.HasValue) result.MembershipId = ent.MembershipId;
                // MembershipState also crosses through the common adapter, and only when it has a
                // value.
                if (ent.MembershipState.HasValue) result.MembershipState = CommonServiceAdapter.Transform(ent.MembershipState);
                if (ent.ShouldDisplayInability.HasValue) result.ShouldDisplayInability = ent.ShouldDisplayInability;
                if (ent.IsSupplier.HasValue) result.IsSupplier = ent.IsSupplier;
                if (ent.IsGroup.HasValue) result.IsGroup = ent.IsGroup;
                // Id is always copied, so a new entity reaches the contract with its unsaved Id.
                result.Id = ent.Id;
            }
            return result;
        }

        /// <summary>
        /// Static method to transform the BusinessCardDataContract to the BusinessCard entity.
        /// </summary>
        /// <param name="dc">BusinessCardDataContract to be transformed.</param>
        /// <returns>The transformed BusinessCard entity.</returns>
        public static BusinessCard Transform(BusinessCardDataContract dc)
        {
            // Returns null for a null contract rather than an empty entity.
            BusinessCard result = null;
            if (dc != null)
            {
                result = new BusinessCard();
                result.InternalUID = dc.InternalUID;
                // Any positive Id marks the new entity as already persisted, so saving it later is
                // treated as an update rather than an insert; an Id of zero or below leaves it
                // new.
                if (dc.Id > 0L) result.MarkOld();
                result.CompanyCode = dc.CompanyCode;
                result.CompanyName = dc.CompanyName;
                if (dc.LogoHash != null) result.LogoHash = dc.LogoHash;
                if (dc.LogoImage != null) result.LogoImage = dc.LogoImage;
                if (dc.LogoURL != null) result.LogoURL = dc.LogoURL;
                if (dc.OriginalLogoHash != null) result.OriginalLogoHash = dc.OriginalLogoHash;
                if (dc.OriginalLogoName != null) result.OriginalLogoName = dc.OriginalLogoName;
                if (dc.WebAddress != null) result.WebAddress = dc.WebAddress;
                if (dc.VAT != null) result.VAT = dc.VAT;
                if (dc.Category != null) result.Category = dc.Category;
                if (dc.CategoryDescription != null) result.CategoryDescription = dc.CategoryDescription;
                if (dc.CategoryVersion != null) result.CategoryVersion = dc.CategoryVersion;
                if (dc.CategoryNorm != null) result.CategoryNorm = dc.CategoryNorm;
                if (dc.Country != null) result.Country = dc.Country;
                if (dc.CountryDescription != null) result.CountryDescription = dc.CountryDescription;
                if (dc.CountryDivision != null) result.CountryDivision = dc.CountryDivision;
                if (dc.Recommendations.HasValue) result.Recommendations = dc.Recommendations;
                if (dc.CompanyRating.HasValue) result.CompanyRating = dc.CompanyRating;
                if (dc.FenlalioTrust.HasValue) result.FenlalioTrust = dc.FenlalioTrust;
                if (dc.FenlalioTrustDocumentId.HasValue) result.FenlalioTrustDocumentId = dc.FenlalioTrustDocumentId;
                if (dc.Favourite != null) result.Favourite = dc.Favourite;
                if (dc.Habitual.HasValue) result.Habitual = dc.Habitual;
                if (dc.Service.HasValue) result.Service = CommonServiceAdapter.Transform(dc.Service);
                if (dc.FiscalYearRevenue.HasValue) result.FiscalYearRevenue = dc.FiscalYearRevenue;
                if (dc.FinancialCurrencyCode != null) result.FinancialCurrencyCode = dc.FinancialCurrencyCode;
                result.Inability = dc.Inability;
                if (dc.InabilityId.HasValue) result.InabilityId = dc.InabilityId;
                if (dc.PhoneNumber != null) result.PhoneNumber = dc.PhoneNumber;
                if (dc.FaxNumber != null) result.FaxNumber = dc.FaxNumber;
                if (dc.EmailAddress != null) result.EmailAddress = dc.EmailAddress;
                result.IsActive = dc.IsActive;
                if (dc.DUNS != null) result.DUNS = dc.DUNS;
                if (dc.MembershipId.HasValue) result.MembershipId = dc.MembershipId;
                if (dc.MembershipState.HasValue) result.MembershipState = CommonServiceAdapter.Transform(dc.MembershipState);
                if (dc.ShouldDisplayInability.HasValue) result.ShouldDisplayInability = dc.ShouldDisplayInability;
                if (dc.IsSupplier.HasValue) result.IsSupplier = dc.IsSupplier;
                if (dc.IsGroup.HasValue) result.IsGroup = dc.IsGroup;
                result.Id = dc.Id;
                // VersionNumber is copied back so the entity carries the version the caller last
                // read, which lets a later save compare it against the stored record.
                result.VersionNumber = dc.VersionNumber;
            }
            return result;
        }

        /// <summary>
        /// Static method to transform a BusinessCard entity list to the BusinessCard data contract list.
        /// </summary>
        /// <param name="ents">BusinessCard entity list to be transformed.</param>
        /// <returns>BusinessCard data contract list to be transformed.</returns>
        public static CustomListDataContract<BusinessCardDataContract> Transform(CustomList<BusinessCard> ents)
        {
            // The shared helper applies the single-item transform to each element of the list.
            return TransformEntityListToDataContractList<BusinessCardDataContract, BusinessCard>(ents, Transform);
        }

        /// <summary>
        /// Static method to transform the BusinessCard data contract list to a BusinessCard entity list.
        /// </summary>
        /// <param name="dcs">BusinessCard data contract list to be transformed.</param>
        /// <returns>BusinessCard entity list to be transformed.</returns>
        public static EntityList<BusinessCard> Transform(CustomListDataContract<BusinessCardDataContract> dcs)
        {
            // Each contract element is turned into an entity by the single-item transform,
            // including its Id-based old marking.
            return TransformDataContractListToEntityList<BusinessCard, BusinessCardDataContract>(dcs, Transform);
        }
        #endregion
        #region BusinessCard Create Operation Transforms
        /// <summary>
        /// Static method to transform the BusinessCard entity to the BusinessCardCreateDataContract data contract.
        /// </summary>
        /// <param name="ent">BusinessCard entity to be transformed.</param>
        /// <returns>The transformed BusinessCardCreateDataContract data contract.</returns>
        public static BusinessCardCreateDataContract TransformToCreateAttributeGroup(BusinessCard ent)
        {
            // Same shape as the plain contract, built for create calls; returns null for a null
            // entity.
            BusinessCardCreateDataContract result = null;
            if (ent != null)
            {
                result = new BusinessCardCreateDataContract();
                result.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                result.CompanyCode = ent.CompanyCode;
                result.CompanyName = ent.CompanyName;
                if (ent.LogoHash != null) result.LogoHash = ent.LogoHash;
                if (ent.LogoImage != null) result.LogoImage = ent.LogoImage;
                if (ent.LogoURL != null) result.LogoURL = ent.LogoURL;
                if (ent.OriginalLogoHash != null) result.OriginalLogoHash = ent.OriginalLogoHash;
                if (ent.OriginalLogoName != null) result.OriginalLogoName = ent.OriginalLogoName;
                if (ent.WebAddress != null) result.WebAddress = ent.WebAddress;
                if (ent.VAT != null) result.VAT = ent.VAT;
                if (ent.Category != null) result.Category = ent.Category;
                if (ent.CategoryDescription != null) result.CategoryDescription = ent.CategoryDescription;
                if (ent.CategoryVersion != null) result.CategoryVersion = ent.CategoryVersion;
                if (ent.CategoryNorm != null) result.CategoryNorm = ent.CategoryNorm;
                if (ent.Country != null) result.Country = ent.Country;
                if (ent.CountryDescription != null) result.CountryDescription = ent.CountryDescription;
                if (ent.CountryDivision != null) result.CountryDivision = ent.CountryDivision;
                if (ent.Recommendations.HasValue) result.Recommendations = ent.Recommendations;
                if (ent.CompanyRating.HasValue) result.CompanyRating = ent.CompanyRating;
                if (ent.FenlalioTrust.HasValue) result.FenlalioTrust = ent.FenlalioTrust;
                if (ent.FenlalioTrustDocumentId.HasValue) result.FenlalioTrustDocumentId = ent.FenlalioTrustDocumentId;
                if (ent.Favourite != null) result.Favourite = ent.Favourite;
                if (ent.Habitual.HasValue) result.Habitual = ent.Habitual;
                if (ent.Service.HasValue) result.Service = CommonServiceAdapter.Transform(ent.Service);
                if (ent.FiscalYearRevenue.HasValue) result.FiscalYearRevenue = ent.FiscalYearRevenue;
                if (ent.FinancialCurrencyCode != null) result.FinancialCurrencyCode = ent.FinancialCurrencyCode;
                result.Inability = ent.Inability;
                if (ent.InabilityId.HasValue) result.InabilityId = ent.InabilityId;
                if (ent.PhoneNumber != null) result.PhoneNumber = ent.PhoneNumber;
                if (ent.FaxNumber != null) result.FaxNumber = ent.FaxNumber;
                if (ent.EmailAddress != null) result.EmailAddress = ent.EmailAddress;
                result.IsActive = ent.IsActive;
                if (ent.DUNS != null) result.DUNS = ent.DUNS;
                if (ent.MembershipId.HasValue) result.MembershipId = ent.MembershipId;
                if (ent.MembershipState.HasValue) result.MembershipState = CommonServiceAdapter.Transform(ent.MembershipState);
                if (ent.ShouldDisplayInability.HasValue) result.ShouldDisplayInability = ent.ShouldDisplayInability;
                if (ent.IsSupplier.HasValue) result.IsSupplier = ent.IsSupplier;
                if (ent.IsGroup.HasValue) result.IsGroup = ent.IsGroup;
                result.Id = ent.Id;
            }
            return result;
        }

        /// <summary>
        /// Static method to transform a BusinessCard entity list to the BusinessCardCreateDataContract data contract list.
        /// </summary>
        /// <param name="ents">BusinessCard entity list to be transformed.</param>
        /// <returns>BusinessCardCreateDataContract data contract list to be transformed.</returns>
        public static CustomListDataContract<BusinessCardCreateDataContract> TransformToCreateAttributeGroup(CustomList<BusinessCard> ents)
        {
            // Each element goes through the create-shape transform, so no VersionNumber is carried
            // in this list.
            return TransformEntityListToDataContractList<BusinessCardCreateDataContract, BusinessCard>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Static method to transform the BusinessCardCreateDataContract to the BusinessCard entity.
        /// </summary>
        /// <param name="dc">BusinessCardCreateDataContract to be transformed.</param>
        /// <returns>The transformed BusinessCard entity.</returns>
        public static BusinessCard Transform(BusinessCardCreateDataContract dc)
        {
            BusinessCard result = null;
            if (dc != null)
            {
                result = new BusinessCard();
                result.InternalUID = dc.InternalUID;
                // Even a create contract with a positive Id yields an entity marked old, so the
                // Id, not the contract type, decides insert versus update.
                if (dc.Id > 0L) result.MarkOld();
                result.CompanyCode = dc.CompanyCode;
                result.CompanyName = dc.CompanyName;
                if (dc.LogoHash != null) result.LogoHash = dc.LogoHash;
                if (dc.LogoImage != null) result.LogoImage = dc.LogoImage;
                if (dc.LogoURL != null) result.LogoURL = dc.LogoURL;
                if (dc.OriginalLogoHash != null) result.OriginalLogoHash = dc.OriginalLogoHash;
                if (dc.OriginalLogoName != null) result.OriginalLogoName = dc.OriginalLogoName;
                if (dc.WebAddress != null) result.WebAddress = dc.WebAddress;
                if (dc.VAT != null) result.VAT = dc.VAT;
                if (dc.Category != null) result.Category = dc.Category;
                if (dc.CategoryDescription != null) result.CategoryDescription = dc.CategoryDescription;
                if (dc.CategoryVersion != null) result.CategoryVersion = dc.CategoryVersion;
                if (dc.CategoryNorm != null) result.CategoryNorm = dc.CategoryNorm;
                if (dc.Country != null) result.Country = dc.Country;
                if (dc.CountryDescription != null) result.CountryDescription = dc.CountryDescription;
                if (dc.CountryDivision != null) result.CountryDivision = dc.CountryDivision;
                if (dc.Recommendations.HasValue) result.Recommendations = dc.Recommendations;
                if (dc.CompanyRating.HasValue) result.CompanyRating = dc.CompanyRating;
                if (dc.FenlalioTrust.HasValue) result.FenlalioTrust = dc.FenlalioTrust;
                if (dc.FenlalioTrustDocumentId.HasValue) result.FenlalioTrustDocumentId = dc.FenlalioTrustDocumentId;
                if (dc.Favourite != null) result.Favourite = dc.Favourite;
                if (dc.Habitual.HasValue) result.Habitual = dc.Habitual;
                if (dc.Service.HasValue) result.Service = CommonServiceAdapter.Transform(dc.Service);
                if (dc.FiscalYearRevenue.HasValue) result.FiscalYearRevenue = dc.FiscalYearRevenue;
                if (dc.FinancialCurrencyCode != null) result.FinancialCurrencyCode = dc.FinancialCurrencyCode;
                result.Inability = dc.Inability;
                if (dc.InabilityId.HasValue) result.InabilityId = dc.InabilityId;
                if (dc.PhoneNumber != null) result.PhoneNumber = dc.PhoneNumber;
                if (dc.FaxNumber != null) result.FaxNumber = dc.FaxNumber;
                if (dc.EmailAddress != null) result.EmailAddress = dc.EmailAddress;
                result.IsActive = dc.IsActive;
                if (dc.DUNS != null) result.DUNS = dc.DUNS;
                if (dc.MembershipId.HasValue) result.MembershipId = dc.MembershipId;
                if (dc.MembershipState.HasValue) result.MembershipState = CommonServiceAdapter.Transform(dc.MembershipState);
                if (dc.ShouldDisplayInability.HasValue) result.ShouldDisplayInability = dc.ShouldDisplayInability;
                if (dc.IsSupplier.HasValue) result.IsSupplier = dc.IsSupplier;
                if (dc.IsGroup.HasValue) result.IsGroup = dc.IsGroup;
                // No VersionNumber is read from the create contract, so the entity keeps whatever
                // version its constructor gives it.
                result.Id = dc.Id;
            }
            return result;
        }

        /// <summary>
        /// Static method to transform the BusinessCardCreateDataContract data contract list to a BusinessCard entity list.
        /// </summary>
        /// <param name="dcs">BusinessCardCreateDataContract data contract list to be transformed.</param>
        /// <returns>BusinessCard entity list to be transformed.</returns>
        public static EntityList<BusinessCard> Transform(CustomListDataContract<BusinessCardCreateDataContract> dcs)
        {
            // Elements are converted by the create overload, so a positive Id still marks each
            // entity old.
            return TransformDataContractListToEntityList<BusinessCard, BusinessCardCreateDataContract>(dcs, Transform);
        }
        #endregion        
        #region BusinessCard Update Operation Transforms
        /// <summary>
        /// Static method to transform the BusinessCard entity to the BusinessCardUpdateDataContract data contract.
        /// </summary>
        /// <param name="ent">BusinessCard entity to be transformed.</param>
        /// <returns>The transformed BusinessCardUpdateDataContract data contract.</returns>
        public static BusinessCardUpdateDataContract TransformToUpdateAttributeGroup(BusinessCard ent)
        {
            // Update shape: like the plain contract but also carrying VersionNumber.
            BusinessCardUpdateDataContract result = null;
            if (ent != null)
            {
                result = new BusinessCardUpdateDataContract();
                result.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                result.CompanyCode = ent.CompanyCode;
                result.CompanyName = ent.CompanyName;
                if (ent.LogoHash != null) result.LogoHash = ent.LogoHash;
                if (ent.LogoImage != null) result.LogoImage = ent.LogoImage;
                if (ent.LogoURL != null) result.LogoURL = ent.LogoURL;
                if (ent.OriginalLogoHash != null) result.OriginalLogoHash = ent.OriginalLogoHash;
                if (ent.OriginalLogoName != null) result.OriginalLogoName = ent.OriginalLogoName;
                if (ent.WebAddress != null) result.WebAddress = ent.WebAddress;
                if (ent.VAT != null) result.VAT = ent.VAT;
                if (ent.Category != null) result.Category = ent.Category;
                if (ent.CategoryDescription != null) result.CategoryDescription = ent.CategoryDescription;
                if (ent.CategoryVersion != null) result.CategoryVersion = ent.CategoryVersion;
                if (ent.CategoryNorm != null) result.CategoryNorm = ent.CategoryNorm;
                if (ent.Country != null) result.Country = ent.Country;
                if (ent.CountryDescription != null) result.CountryDescription = ent.CountryDescription;
                if (ent.CountryDivision != null) result.CountryDivision = ent.CountryDivision;
                if (ent.Recommendations.HasValue) result.Recommendations = ent.Recommendations;
                if (ent.CompanyRating.HasValue) result.CompanyRating = ent.CompanyRating;
                if (ent.FenlalioTrust.HasValue) result.FenlalioTrust = ent.FenlalioTrust;
                if (ent.FenlalioTrustDocumentId.HasValue) result.FenlalioTrustDocumentId = ent.FenlalioTrustDocumentId;
                if (ent.Favourite != null) result.Favourite = ent.Favourite;
                if (ent.Habitual.HasValue) result.Habitual = ent.Habitual;
                if (ent.Service.HasValue) result.Service = CommonServiceAdapter.Transform(ent.Service);
                if (ent.FiscalYearRevenue.HasValue) result.FiscalYearRevenue = ent.FiscalYearRevenue;
                if (ent.FinancialCurrencyCode != null) result.FinancialCurrencyCode = ent.FinancialCurrencyCode;
                result.Inability = ent.Inability;
                if (ent.InabilityId.HasValue) result.InabilityId = ent.InabilityId;
                if (ent.PhoneNumber != null) result.PhoneNumber = ent.PhoneNumber;
                if (ent.FaxNumber != null) result.FaxNumber = ent.FaxNumber;
                if (ent.EmailAddress != null) result.EmailAddress = ent.EmailAddress;
                result.IsActive = ent.IsActive;
                if (ent.DUNS != null) result.DUNS = ent.DUNS;
                if (ent.MembershipId.HasValue) result.MembershipId = ent.MembershipId;
                if (ent.MembershipState.HasValue) result.MembershipState = CommonServiceAdapter.Transform(ent.MembershipState);
                if (ent.ShouldDisplayInability.HasValue) result.ShouldDisplayInability = ent.ShouldDisplayInability;
                if (ent.IsSupplier.HasValue) result.IsSupplier = ent.IsSupplier;
                if (ent.IsGroup.HasValue) result.IsGroup = ent.IsGroup;
                result.Id = ent.Id;
                // Only the update contract receives VersionNumber from the entity; the plain and
                // create contracts never set it in this file.
                result.VersionNumber = ent.VersionNumber;
            }
            return result;
        }

        /// <summary>
        /// Static method to transform a BusinessCard entity list to the BusinessCardUpdateDataContract data contract list.
        /// </summary>
        /// <param name="ents">BusinessCard entity list to be transformed.</param>
        /// <returns>BusinessCardUpdateDataContract data contract list to be transformed.</returns>
        public static CustomListDataContract<BusinessCardUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BusinessCard> ents)
        {
            // Each element is converted with its VersionNumber, as in the single update transform.
            return TransformEntityListToDataContractList<BusinessCardUpdateDataContract, BusinessCard>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Static method to transform the BusinessCardUpdateDataContract to the BusinessCard entity.
        /// </summary>
        /// <param name="dc">BusinessCardUpdateDataContract to be transformed.</param>
        /// <returns>The transformed BusinessCard entity.</returns>
        public static BusinessCard Transform(BusinessCardUpdateDataContract dc)
        {
            BusinessCard result = null;
            if (dc != null)
            {
                result = new BusinessCard();
                result.InternalUID = dc.InternalUID;
                // Same rule as the plain contract: a positive Id marks the entity old, so an
                // update contract carrying Id zero would be treated as a new record.
                if (dc.Id > 0L) result.MarkOld();
                result.CompanyCode = dc.CompanyCode;
                result.CompanyName = dc.CompanyName;
                if (dc.LogoHash != null) result.LogoHash = dc.LogoHash;
                if (dc.LogoImage != null) result.LogoImage = dc.LogoImage;
                if (dc.LogoURL != null) result.LogoURL = dc.LogoURL;
                if (dc.OriginalLogoHash != null) result.OriginalLogoHash = dc.OriginalLogoHash;
                if (dc.OriginalLogoName != null) result.OriginalLogoName = dc.OriginalLogoName;
                if (dc.WebAddress != null) result.WebAddress = dc.WebAddress;
                if (dc.VAT != null) result.VAT = dc.VAT;
                if (dc.Category != null) result.Category = dc.Category;
                if (dc.CategoryDescription != null) result.CategoryDescription = dc.CategoryDescription;
                if (dc.CategoryVersion != null) result.CategoryVersion = dc.CategoryVersion;
                if (dc.CategoryNorm != null) result.CategoryNorm = dc.CategoryNorm;
                if (dc.Country != null) result.Country = dc.Country;
                if (dc.CountryDescription != null) result.CountryDescription = dc.CountryDescription;
                if (dc.CountryDivision != null) result.CountryDivision = dc.CountryDivision;
                if (dc.Recommendations.HasValue) result.Recommendations = dc.Recommendations;
                if (dc.CompanyRating.HasValue) result.CompanyRating = dc.CompanyRating;
                if (dc.FenlalioTrust.HasValue) result.FenlalioTrust = dc.FenlalioTrust;
                if (dc.FenlalioTrustDocumentId.HasValue) result.FenlalioTrustDocumentId = dc.FenlalioTrustDocumentId;
                if (dc.Favourite != null) result.Favourite = dc.Favourite;
                if (dc.Habitual.HasValue) result.Habitual = dc.Habitual;
                if (dc.Service.HasValue) result.Service = CommonServiceAdapter.Transform(dc.Service);
                if (dc.FiscalYearRevenue.HasValue) result.FiscalYearRevenue = dc.FiscalYearRevenue;
                if (dc.FinancialCurrencyCode != null) result.FinancialCurrencyCode = dc.FinancialCurrencyCode;
                result.Inability = dc.Inability;
                if (dc.InabilityId.HasValue) result.InabilityId = dc.InabilityId;
                if (dc.PhoneNumber != null) result.PhoneNumber = dc.PhoneNumber;
                if (dc.FaxNumber != null) result.FaxNumber = dc.FaxNumber;
                if (dc.EmailAddress != null) result.EmailAddress = dc.EmailAddress;
                result.IsActive = dc.IsActive;
                if (dc.DUNS != null) result.DUNS = dc.DUNS;
                if (dc.MembershipId.HasValue) result.MembershipId = dc.MembershipId;
                if (dc.MembershipState.HasValue) result.MembershipState = CommonServiceAdapter.Transform(dc.MembershipState);
                if (dc.ShouldDisplayInability.HasValue) result.ShouldDisplayInability = dc.ShouldDisplayInability;
                if (dc.IsSupplier.HasValue) result.IsSupplier = dc.IsSupplier;
                if (dc.IsGroup.HasValue) result.IsGroup = dc.IsGroup;
                result.Id = dc.Id;
                // The update direction carries VersionNumber both ways; dropping it here would
                // lose the version the caller sent with the update.
                result.VersionNumber = dc.VersionNumber;
            }
            return result;
        }

        /// <summary>
        /// Static method to transform the BusinessCardUpdateDataContract data contract list to a BusinessCard entity list.
        /// </summary>
        /// <param name="dcs">BusinessCardUpdateDataContract data contract list to be transformed.</param>
        /// <returns>BusinessCard entity list to be transformed.</returns>
        public static EntityList<BusinessCard> Transform(CustomListDataContract<BusinessCardUpdateDataContract> dcs)
        {
            // Each element keeps the VersionNumber it arrived with.
            return TransformDataContractListToEntityList<BusinessCard, BusinessCardUpdateDataContract>(dcs, Transform);
        }
        #endregion        
        #endregion        
        #region BusinessTransactionInput Transformer Methods
        
        #region InitCompanyBusinessCardModelBusinessTransactionInput

        /// <summary>
        /// Static method to transform the InitCompanyBusinessCardModelRequestMessage data contract to the InitCompanyBusinessCardModelBusinessTransactionInput entity.
        /// </summary>
        /// <param name="dc">InitCompanyBusinessCardModelRequestMessage data contract to be transformed.</param>
        /// <returns>The transformed InitCompanyBusinessCardModelBusinessTransactionInput entity.</returns>
        public static InitCompanyBusinessCardModelBusinessTransactionInput Transform(InitCompanyBusinessCardModelRequestMessage dc)
        {
            // A null request gives a null input, so Fill is never reached with a null contract.
            InitCompanyBusinessCardModelBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new InitCompanyBusinessCardModelBusinessTransactionInput();
                // Fill reads dc without a null check, so it relies on this guard.
                Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// Spec method to fill the attributes of the InitCompanyBusinessCardModelBusinessTransactionInput entity the InitCompanyBusinessCardModelRequestMessage data contract.
        /// </summary>
        /// <param name="btInput">InitCompanyBusinessCardModelBusinessTransactionInput business transaction entity.</param>
        /// <param name="dc">InitCompanyBusinessCardModelRequestMessage data contract to be transformed.</param>        
        public static void Fill(InitCompanyBusinessCardModelBusinessTransactionInput btInput, InitCompanyBusinessCardModelRequestMessage dc)
        {
                        // A null action name leaves the input's own value in place.
                        if (dc.ControllerInitActionName != null) btInput.ControllerInitActionName = dc.ControllerInitActionName;
                    }
        
        #endregion
        #region InitUserBusinessCardModelBusinessTransactionInput

        /// <summary>
        /// Static method to transform the InitUserBusinessCardModelRequestMessage data contract to the InitUserBusinessCardModelBusinessTransactionInput entity.
        /// </summary>
        /// <param name="dc">InitUserBusinessCardModelRequestMessage data contract to be transformed.</param>
        /// <returns>The transformed InitUserBusinessCardModelBusinessTransactionInput entity.</returns>
        public static InitUserBusinessCardModelBusinessTransactionInput Transform(InitUserBusinessCardModelRequestMessage dc)
        {
            InitUserBusinessCardModelBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new InitUserBusinessCardModelBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// Spec method to fill the attributes of the InitUserBusinessCardModelBusinessTransactionInput entity the InitUserBusinessCardModelRequestMessage data contract.
        /// </summary>
        /// <param name="btInput">InitUserBusinessCardModelBusinessTransactionInput business transaction entity.</param>
        /// <param name="dc">InitUserBusinessCardModelRequestMessage data contract to be transformed.</param>        
        public static void Fill(InitUserBusinessCardModelBusinessTransactionInput btInput, InitUserBusinessCardModelRequestMessage dc)
        {
                        // A null action name leaves the input's own value in place.
                        if (dc.ControllerInitActionName != null) btInput.ControllerInitActionName = dc.ControllerInitActionName;
                    }
        
        #endregion
        #region InitCompanyBusinessCardsModelBusinessTransactionInput

        /// <summary>
        /// Static method to transform the InitCompanyBusinessCardsModelRequestMessage data contract to the InitCompanyBusinessCardsModelBusinessTransactionInput entity.
        /// </summary>
        /// <param name="dc">InitCompanyBusinessCardsModelRequestMessage data contract to be transformed.</param>
        /// <returns>The transformed InitCompanyBusinessCardsModelBusinessTransactionInput entity.</returns>
        public static InitCompanyBusinessCardsModelBusinessTransactionInput Transform(InitCompanyBusinessCardsModelRequestMessage dc)
        {
            InitCompanyBusinessCardsModelBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new InitCompanyBusinessCardsModelBusinessTransactionInput();
                // The request carries no members to copy, so the input keeps its defaults.
                Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// Spec method to fill the attributes of the InitCompanyBusinessCardsModelBusinessTransactionInput entity the InitCompanyBusinessCardsModelRequestMessage data contract.
        /// </summary>
        /// <param name="btInput">InitCompanyBusinessCardsModelBusinessTransactionInput business transaction entity.</param>
        /// <param name="dc">InitCompanyBusinessCardsModelRequestMessage data contract to be transformed.</param>        
        public static void Fill(InitCompanyBusinessCardsModelBusinessTransactionInput btInput, InitCompanyBusinessCardsModelRequestMessage dc)
        {
                    }
        
        #endregion
        #endregion        
        #region BusinessTransactionOutput Transformer Methods
        
        #region InitCompanyBusinessCardsModelBusinessTransactionOutput

        /// <summary>
        /// Static method to transform the InitCompanyBusinessCardsModelBusinessTransactionOuput entity to the InitCompanyBusinessCardsModelResponseMessage data contract.
        /// </summary>
        /// <param name="btOutput">InitCompanyBusinessCardsModelBusinessTransactionOuput entity to be transformed.</param>
        /// <returns>The transformed InitCompanyBusinessCardsModelResponseMessage data contract.</returns>
        public static InitCompanyBusinessCardsModelResponseMessage Transform(InitCompanyBusinessCardsModelBusinessTransactionOuput btOutput)
        {
            // A null output gives a null response, so Fill is never reached with a null output.
            InitCompanyBusinessCardsModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new InitCompanyBusinessCardsModelResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Spec method to fill the attributes of the InitCompanyBusinessCardsModelResponseMessage data contracts the InitCompanyBusinessCardsModelBusinessTransactionOuput entity.
        /// </summary>
        /// <param name="dc">InitCompanyBusinessCardsModelResponseMessage data contract to be transformed by the transaction.</param>
        /// <param name="btOutput">InitCompanyBusinessCardsModelBusinessTransactionOuput business transaction entity.</param>                
        public static void Fill(InitCompanyBusinessCardsModelResponseMessage dc, InitCompanyBusinessCardsModelBusinessTransactionOuput btOutput)
        {
            // Each member is converted only when present, so a missing card, type or location
            // stays unset on the response.
            if (btOutput.Card != null)
            {
                // Uses the single-card transform, which also copies the card's audit fields.
                dc.Card = BusinesscardsServiceAdapter.Transform(btOutput.Card);
            }
            if (btOutput.CardType != null)
            {
                // A present card type goes through the nullable overload, which throws
                // NotSupportedException for a value with no matching case.
                dc.CardType = Transform(btOutput.CardType);
            }
                                    if (btOutput.CardLocation != null)
            {
                // A present card location is converted the same way and throws for an unmatched
                // value.
                dc.CardLocation = Transform(btOutput.CardLocation);
            }
                            }
        
        #endregion
        #region InitUserBusinessCardModelBusinessTransactionOutput

        /// <summary>
        /// Static method to transform the InitUserBusinessCardModelBusinessTransactionOuput entity to the InitUserBusinessCardModelResponseMessage data contract.
        /// </summary>
        /// <param name="btOutput">InitUserBusinessCardModelBusinessTransactionOuput entity to be transformed.</param>
        /// <returns>The transformed InitUserBusinessCardModelResponseMessage data contract.</returns>
        public static InitUserBusinessCardModelResponseMessage Transform(InitUserBusinessCardModelBusinessTransactionOuput btOutput)
        {
            InitUserBusinessCardModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new InitUserBusinessCardModelResponseMessage();
                // The output has nothing mapped, so the response keeps its defaults.
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Spec method to fill the attributes of the InitUserBusinessCardModelResponseMessage data contracts the InitUserBusinessCardModelBusinessTransactionOuput entity.
        /// </summary>
        /// <param name="dc">InitUserBusinessCardModelResponseMessage data contract to be transformed by the transaction.</param>
        /// <param name="btOutput">InitUserBusinessCardModelBusinessTransactionOuput business transaction entity.</param>                
        public static void Fill(InitUserBusinessCardModelResponseMessage dc, InitUserBusinessCardModelBusinessTransactionOuput btOutput)
        {
                    }
        
        #endregion
        #region InitCompanyBusinessCardModelBusinessTransactionOutput

        /// <summary>
        /// Static method to transform the InitCompanyBusinessCardModelBusinessTransactionOuput entity to the InitCompanyBusinessCardModelResponseMessage data contract.
        /// </summary>
        /// <param name="btOutput">InitCompanyBusinessCardModelBusinessTransactionOuput entity to be transformed.</param>
        /// <returns>The transformed InitCompanyBusinessCardModelResponseMessage data contract.</returns>
        public static InitCompanyBusinessCardModelResponseMessage Transform(InitCompanyBusinessCardModelBusinessTransactionOuput btOutput)
        {
            InitCompanyBusinessCardModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new InitCompanyBusinessCardModelResponseMessage();
                // The output has nothing mapped, so the response keeps its defaults.
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Spec method to fill the attributes of the InitCompanyBusinessCardModelResponseMessage data contracts the InitCompanyBusinessCardModelBusinessTransactionOuput entity.
        /// </summary>
        /// <param name="dc">InitCompanyBusinessCardModelResponseMessage data contract to be transformed by the transaction.</param>
        /// <param name="btOutput">InitCompanyBusinessCardModelBusinessTransactionOuput business transaction entity.</param>                
        public static void Fill(InitCompanyBusinessCardModelResponseMessage dc, InitCompanyBusinessCardModelBusinessTransactionOuput btOutput)
        {
                    }
        
        #endregion
        #endregion        
        #region Batch Operation Transform Methods

        #region Batch Operation Transforms
        /// <summary>
        /// <c>Transform</c> is a <i>Batch Operation</i> custom transform method to transform the BusinessCardCUDListDataContract data contract to a BusinessCard entity list.
        /// </summary>
        /// <param name="dc">BusinessCardCUDListDataContract data contract to be transformed.</param>
        /// <returns>BusinessCard entity list.</returns>
        public static EntityList<BusinessCard> Transform(BusinessCardCUDListDataContract dc)
        {
            // Create items go through the create overload and update items through the update
            // overload; both mark entities old only when their Id is positive.
            return TransformCUDDataContractListToEntityList<BusinessCardCUDListDataContract, BusinessCardCreateDataContract, BusinessCardUpdateDataContract, BusinessCard>(dc, Transform, Transform);
        }

        /// <summary>
        /// <c>Transform</c> is a <i>Batch Operation</i> custom transform method to transform the BusinessCard entity list to a BusinessCardCUDListDataContract data contract.
        /// </summary>
        /// <param name="list">BusinessCard entity list to be transformed.</param>
        /// <returns>BusinessCardCUDListDataContract data contract list.</returns>
        public static BusinessCardCUDListDataContract Transform(EntityList<BusinessCard> list)
        {
            // Every entity in the list is written with the update shape, so each carries Id and
            // VersionNumber whether it is new or existing.
            return TransformEntityListToCUDDataContractList<BusinessCardCUDListDataContract, BusinessCardCreateDataContract, BusinessCardUpdateDataContract, BusinessCard>(list, TransformToUpdateAttributeGroup);
        }

        #endregion

        #endregion    
#endregion        
#region Manual Transformer Methods 
#endregion        
#region Batch Transformer Methods 
#region Enumeration Type Transformer Methods
#region CardLocationEnum Enumeration
/// <summary>
/// Static method to transform the CardLocationDataContract enumeration type value to the matching CardLocationEnum value.
/// </summary>
/// <param name="enumDcValue">CardLocationDataContract enumeration type value to be transformed.</param>
/// <returns>The transformed CardLocationEnum enumeration type value.</returns>
public static Fenlalio.CommonLibrary.Entities.Businesscards.CardLocationEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract enumDcValue)
{
// Hand code this method if:
// - Your enumeration is hierarchical
// - You have renamed data contract enumeration values
// - You have any other argument about using auto-generated transformer code
switch (enumDcValue)
{
// Values are matched by name, not by number, so the two enumerations may number their members
// differently.
case CardLocationDataContract.Default:
return Fenlalio.CommonLibrary.Entities.Businesscards.CardLocationEnum.Default;
case CardLocationDataContract.Wall:
return Fenlalio.CommonLibrary.Entities.Businesscards.CardLocationEnum.Wall;

// Any value without a case, such as a number cast into the enumeration, raises
// NotSupportedException instead of passing through.
default:
throw new System.NotSupportedException();
}
}

/// <summary>
/// Static method to transform the CardLocationDataContract enumeration type value to the matching CardLocationEnum value.
/// </summary>
/// <param name="enumDcValue">CardLocationDataContract enumeration type value to be transformed.</param>
/// <returns>The transformed CardLocationEnum enumeration type value.</returns>
public static Fenlalio.CommonLibrary.Entities.Businesscards.CardLocationEnum? Transform(Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract? enumDcValue)
{
// Hand code this method if:
// - Your enumeration is hierarchical
// - You have renamed data contract enumeration values
// - You have any other argument about using auto-generated transformer code
if (enumDcValue.HasValue)
{
// Only a present value is matched; the switch follows the same name-by-name mapping as the
// non-nullable overload.
switch ((Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract)enumDcValue.Value)
{
case CardLocationDataContract.Default:
return Fenlalio.CommonLibrary.Entities.Businesscards.CardLocationEnum.Default;
case CardLocationDataContract.Wall:
return Fenlalio.CommonLibrary.Entities.Businesscards.CardLocationEnum.Wall;

// A present but unmatched value throws rather than becoming null.
default:
throw new System.NotSupportedException();
}
}
// A missing value maps to null and never throws.
return null;
}

/// <summary>
/// Static method to transform the CardLocationDataContract enumeration type list to a list of the matching CardLocationEnum values.
/// </summary>
/// <param name="enumDcListValue">CardLocationDataContract enumeration type list to be transformed.</param>
/// <returns>The transformed CardLocationEnum list.</returns>
public static CustomList<Fenlalio.CommonLibrary.Entities.Businesscards.CardLocationEnum> Transform(CustomListDataContract<CardLocationDataContract> enumDcListValue)
{
CustomList<Fenlalio.CommonLibrary.Entities.Businesscards.CardLocationEnum> list = null;
// A null or empty list yields null rather than an empty list.
if (enumDcListValue != null && enumDcListValue.Count > 0)
{
list = new CustomList<Fenlalio.CommonLibrary.Entities.Businesscards.CardLocationEnum>();
// HasMoreEntities is carried over so paging state survives the conversion.
list.HasMoreEntities = enumDcListValue.HasMoreEntities;
foreach (Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract value in enumDcListValue.Items)
{
// Each element goes through the non-nullable transform, so one unmatched value throws and no
// partial list is returned.
list.Add(Transform(value));
}
}
return list;
}

/// <summary>
/// Static method to transform the CardLocationEnum enumeration type value to the matching CardLocationDataContract value.
/// </summary>
/// <param name="enumValue">CardLocationEnum enumeration type value to be transformed.</param>
/// <returns>The transformed CardLocationDataContract enumeration type value.</returns>
public static Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract Transform(Fenlalio.CommonLibrary.Entities.Businesscards.CardLocationEnum enumValue)
{
// Hand code this method if:
// - Your enumeration is hierarchical
// - You have renamed data contract enumeration values
// - You have any other argument about using auto-generated transformer code
switch (enumValue)
{
// Member names are matched one to one, so adding a member to either enumeration needs a case here.
case CardLocationEnum.Default:
return Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract.Default;
case CardLocationEnum.Wall:
return Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract.Wall;

// Any value with no case raises NotSupportedException.
default:
throw new System.NotSupportedException();
}
}

/// <summary>
/// Static method to transform the CardLocationEnum enumeration type value to the matching CardLocationDataContract value.
/// </summary>
/// <param name="enumValue">CardLocationEnum enumeration type value to be transformed.</param>
/// <returns>The transformed CardLocationDataContract enumeration type value.</returns>
public static Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract? Transform(Fenlalio.CommonLibrary.Entities.Businesscards.CardLocationEnum? enumValue)
{
// Hand code this method if:
// - Your enumeration is hierarchical
// - You have renamed data contract enumeration values
// - You have any other argument about using auto-generated transformer code
if (enumValue.HasValue)
{
// Only a present value is converted; null falls through below.
switch ((Fenlalio.CommonLibrary.Entities.Businesscards.CardLocationEnum)enumValue.Value)
{
case CardLocationEnum.Default:
return Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract.Default;
case CardLocationEnum.Wall:
return Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract.Wall;

// A present but unmatched value throws rather than becoming null.
default:
throw new System.NotSupportedException();
}
}
// A missing value maps to null.
return null;
}

/// <summary>
/// Static method to transform the CardLocationEnum enumeration type list to a list of the matching CardLocationDataContract values.
/// </summary>
/// <param name="enumList">CardLocationEnum enumeration type list to be transformed.</param>
/// <returns>The transformed CardLocationDataContract list.</returns>
public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.Businesscards.CardLocationEnum> enumList)
{
CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract> dcList = null;
// A null or empty list yields null rather than an empty contract list.
if (enumList != null && enumList.Count > 0)
{
dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract>();
// Items must be created before adding, since the contract list is not assumed to allocate it.
dcList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract>();
// HasMoreEntities is carried over so paging state survives the conversion.
dcList.HasMoreEntities = enumList.HasMoreEntities;
foreach (Fenlalio.CommonLibrary.Entities.Businesscards.CardLocationEnum value in enumList)
{
// One unmatched element throws and abandons the whole list.
dcList.Items.Add(Transform(value));
}
}
return dcList;
}
#endregion

#region CardTypeEnum Enumeration
/// <summary>
/// Static method to transform the CardTypeDataContract enumeration type value to the matching CardTypeEnum value.
/// </summary>
/// <param name="enumDcValue">CardTypeDataContract enumeration type value to be transformed.</param>
/// <returns>The transformed CardTypeEnum enumeration type value.</returns>
public static Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum Transform(Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract enumDcValue)
{
// Hand code this method if:
// - Your enumeration is hierarchical
// - You have renamed data contract enumeration values
// - You have any other argument about using auto-generated transformer code
switch (enumDcValue)
{
// Values are matched by name, so each member added to either enumeration needs its own case.
case CardTypeDataContract.Standard:
return Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum.Standard;
case CardTypeDataContract.Simple:
return Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum.Simple;
case CardTypeDataContract.Gov:
return Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum.Gov;
case CardTypeDataContract.ANCP:
return Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum.ANCP;
case CardTypeDataContract.RequestViewBusinessCard:
return Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum.RequestViewBusinessCard;
case CardTypeDataContract.RequestCompanyMembership:
return Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum.RequestCompanyMembership;

// Any value without a case raises NotSupportedException.
default:
throw new System.NotSupportedException();
}
}

/// <summary>
/// Static method to transform the CardTypeDataContract enumeration type value to the matching CardTypeEnum value.
/// </summary>
/// <param name="enumDcValue">CardTypeDataContract enumeration type value to be transformed.</param>
/// <returns>The transformed CardTypeEnum enumeration type value.</returns>
public static Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum? Transform(Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract? enumDcValue)
{
// Hand code this method if:
// - Your enumeration is hierarchical
// - You have renamed data contract enumeration values
// - You have any other argument about using auto-generated transformer code
if (enumDcValue.HasValue)
{
// Only a present value is matched; the mapping mirrors the non-nullable overload.
switch ((Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract)enumDcValue.Value)
{
case CardTypeDataContract.Standard:
return Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum.Standard;
case CardTypeDataContract.Simple:
return Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum.Simple;
case CardTypeDataContract.Gov:
return Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum.Gov;
case CardTypeDataContract.ANCP:
return Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum.ANCP;
case CardTypeDataContract.RequestViewBusinessCard:
return Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum.RequestViewBusinessCard;
case CardTypeDataContract.RequestCompanyMembership:
return Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum.RequestCompanyMembership;

// A present but unmatched value throws rather than becoming null.
default:
throw new System.NotSupportedException();
}
}
// A missing value maps to null and never throws.
return null;
}

/// <summary>
/// Static method to transform the CardTypeDataContract enumeration type list to a list of the matching CardTypeEnum values.
/// </summary>
/// <param name="enumDcListValue">CardTypeDataContract enumeration type list to be transformed.</param>
/// <returns>The transformed CardTypeEnum list.</returns>
public static CustomList<Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum> Transform(CustomListDataContract<CardTypeDataContract> enumDcListValue)
{
CustomList<Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum> list = null;
// A null or empty list yields null rather than an empty list.
if (enumDcListValue != null && enumDcListValue.Count > 0)
{
list = new CustomList<Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum>();
// Keeps the paging flag from the source list.
list.HasMoreEntities = enumDcListValue.HasMoreEntities;
foreach (Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract value in enumDcListValue.Items)
{
// An unmatched element throws and the whole conversion fails.
list.Add(Transform(value));
}
}
return list;
}

/// <summary>
/// Static method to transform the CardTypeEnum enumeration type value to the matching CardTypeDataContract value.
/// </summary>
/// <param name="enumValue">CardTypeEnum enumeration type value to be transformed.</param>
/// <returns>The transformed CardTypeDataContract enumeration type value.</returns>
public static Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract Transform(Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum enumValue)
{
// Hand code this method if:
// - Your enumeration is hierarchical
// - You have renamed data contract enumeration values
// - You have any other argument about using auto-generated transformer code
switch (enumValue)
{
// Member names map one to one onto the contract enumeration.
case CardTypeEnum.Standard:
return Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.Standard;
case CardTypeEnum.Simple:
return Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.Simple;
case CardTypeEnum.Gov:
return Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.Gov;
case CardTypeEnum.ANCP:
return Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.ANCP;
case CardTypeEnum.RequestViewBusinessCard:
return Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.RequestViewBusinessCard;
case CardTypeEnum.RequestCompanyMembership:
return Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.RequestCompanyMembership;

// Any value without a case raises NotSupportedException.
default:
throw new System.NotSupportedException();
}
}

/// <summary>
/// Static method to transform the CardTypeEnum enumeration type value to the matching CardTypeDataContract value.
/// </summary>
/// <param name="enumValue">CardTypeEnum enumeration type value to be transformed.</param>
/// <returns>The transformed CardTypeDataContract enumeration type value.</returns>
public static Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract? Transform(Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum? enumValue)
{
// Hand code this method if:
// - Your enumeration is hierarchical
// - You have renamed data contract enumeration values
// - You have any other argument about using auto-generated transformer code
if (enumValue.HasValue)
{
// Only a present value is converted; null falls through below.
switch ((Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum)enumValue.Value)
{
case CardTypeEnum.Standard:
return Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.Standard;
case CardTypeEnum.Simple:
return Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.Simple;
case CardTypeEnum.Gov:
return Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.Gov;
case CardTypeEnum.ANCP:
return Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.ANCP;
case CardTypeEnum.RequestViewBusinessCard:
return Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.RequestViewBusinessCard;
case CardTypeEnum.RequestCompanyMembership:
return Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.RequestCompanyMembership;

// A present but unmatched value throws rather than becoming null.
default:
throw new System.NotSupportedException();
}
}
// A missing value maps to null.
return null;
}

/// <summary>
/// Static method to transform the CardTypeEnum enumeration type list to a list of the matching CardTypeDataContract values.
/// </summary>
/// <param name="enumList">CardTypeEnum enumeration type list to be transformed.</param>
/// <returns>The transformed CardTypeDataContract list.</returns>
public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum> enumList)
{
CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract> dcList = null;
// A null or empty list yields null rather than an empty contract list.
if (enumList != null && enumList.Count > 0)
{
dcList = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract>();
// Items must be created before elements are added.
dcList.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract>();
// Keeps the paging flag from the source list.
dcList.HasMoreEntities = enumList.HasMoreEntities;
foreach (Fenlalio.CommonLibrary.Entities.Businesscards.CardTypeEnum value in enumList)
{
// An unmatched element throws and no list is returned.
dcList.Items.Add(Transform(value));
}
}
return dcList;
}
#endregion

#endregion
#endregion        
	}
}
