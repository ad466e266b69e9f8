/*
 * Copies a business card data contract into a business card model whose fields each hold a Value
 * and an OriginalValue. A null contract leaves the model untouched and returns it as passed, which
 * may be null. Otherwise a missing model is created, and each copied field gets the same contract
 * value in both Value and OriginalValue. A few fields are always copied, while most are copied
 * only when the contract field is not null, so those keep whatever the model already held. Audit
 * data is filled in last through the shared model adapter helper.
 */
using Fenlalio.CommonLibrary.SOA;


using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Services.Contracts.Common;


using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated;



namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{    
    public static partial class BusinesscardsModelsAdapter
    {
        /// <summary>
        /// Returns the same model instance it fills, or a new one when none is passed, so callers
        /// can either refresh an existing model in place or build one from scratch by passing null.
        /// </summary>
        public static BusinessCardModel Transform(BusinessCardModel model, BusinessCardDataContract dc)
        {
            // With a null contract nothing is created or changed, so passing a null model and a
            // null contract returns null.
            if (dc != null)
            {
                // A fresh model is created only here, so a caller-supplied model keeps any field
                // this method skips.
                if (model == null)
                    model = new BusinessCardModel();
                // InternalUID is a plain assignment with no OriginalValue pair, unlike every other
                // copied field.
                model.InternalUID = dc.InternalUID;
				
                // Id, CompanyCode, CompanyName, Inability and IsActive are copied with no null
                // check, so their model values are always overwritten, even by null where the
                // contract field allows it.
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after it is set leaves the field with no
                // difference between the two, so a later comparison of the pair sees no edit from
                // this load.
                model.Id.OriginalValue = model.Id.Value;
				
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				// For null-guarded fields, a null contract value skips both assignments. For
				// example, reusing a model whose LogoHash already holds a value with a contract
				// whose LogoHash is null leaves both the Value and the OriginalValue of LogoHash
				// as they were.
				if (dc.LogoHash != null)
				{
                    model.LogoHash.Value = dc.LogoHash;
                    model.LogoHash.OriginalValue = model.LogoHash.Value;
				}
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
				if (dc.LogoImage != null)
				{
                    model.LogoImage.Value = dc.LogoImage;
                    model.LogoImage.OriginalValue = model.LogoImage.Value;
				}
				if (dc.LogoURL != null)
				{
                    model.LogoURL.Value = dc.LogoURL;
                    model.LogoURL.OriginalValue = model.LogoURL.Value;
				}
				if (dc.OriginalLogoHash != null)
				{
                    model.OriginalLogoHash.Value = dc.OriginalLogoHash;
                    model.OriginalLogoHash.OriginalValue = model.OriginalLogoHash.Value;
				}
				if (dc.OriginalLogoName != null)
				{
                    model.OriginalLogoName.Value = dc.OriginalLogoName;
                    model.OriginalLogoName.OriginalValue = model.OriginalLogoName.Value;
				}
				if (dc.WebAddress != null)
				{
                    model.WebAddress.Value = dc.WebAddress;
                    model.WebAddress.OriginalValue = model.WebAddress.Value;
				}
				if (dc.VAT != null)
				{
                    model.VAT.Value = dc.VAT;
                    model.VAT.OriginalValue = model.VAT.Value;
				}
				if (dc.Category != null)
				{
                    model.Category.Value = dc.Category;
                    model.Category.OriginalValue = model.Category.Value;
				}
				if (dc.CategoryDescription != null)
				{
                    model.CategoryDescription.Value = dc.CategoryDescription;
                    model.CategoryDescription.OriginalValue = model.CategoryDescription.Value;
				}
				if (dc.CategoryVersion != null)
				{
                    model.CategoryVersion.Value = dc.CategoryVersion;
                    model.CategoryVersion.OriginalValue = model.CategoryVersion.Value;
				}
				if (dc.CategoryNorm != null)
				{
                    model.CategoryNorm.Value = dc.CategoryNorm;
                    model.CategoryNorm.OriginalValue = model.CategoryNorm.Value;
				}
				if (dc.Country != null)
				{
                    model.Country.Value = dc.Country;
                    model.Country.OriginalValue = model.Country.Value;
				}
				if (dc.CountryDescription != null)
				{
                    model.CountryDescription.Value = dc.CountryDescription;
                    model.CountryDescription.OriginalValue = model.CountryDescription.Value;
				}
				if (dc.CountryDivision != null)
				{
                    model.CountryDivision.Value = dc.CountryDivision;
                    model.CountryDivision.OriginalValue = model.CountryDivision.Value;
				}
				if (dc.Recommendations != null)
				{
                    model.Recommendations.Value = dc.Recommendations;
                    model.Recommendations.OriginalValue = model.Recommendations.Value;
				}
				if (dc.CompanyRating != null)
				{
                    model.CompanyRating.Value = dc.CompanyRating;
                    model.CompanyRating.OriginalValue = model.CompanyRating.Value;
				}
				// FenlalioTrust and FenlalioTrustDocumentId are guarded separately, so either can
				// be set while the other keeps its earlier model value.
				if (dc.FenlalioTrust != null)
				{
                    model.FenlalioTrust.Value = dc.FenlalioTrust;
                    model.FenlalioTrust.OriginalValue = model.FenlalioTrust.Value;
				}
				if (dc.FenlalioTrustDocumentId != null)
				{
                    model.FenlalioTrustDocumentId.Value = dc.FenlalioTrustDocumentId;
                    model.FenlalioTrustDocumentId.OriginalValue = model.FenlalioTrustDocumentId.Value;
				}
				if (dc.Favourite != null)
				{
                    model.Favourite.Value = dc.Favourite;
                    model.Favourite.OriginalValue = model.Favourite.Value;
				}
				if (dc.Habitual != null)
				{
                    model.Habitual.Value = dc.Habitual;
                    model.Habitual.OriginalValue = model.Habitual.Value;
				}
				if (dc.Service != null)
				{
                    model.Service.Value = dc.Service;
                    model.Service.OriginalValue = model.Service.Value;
				}
				if (dc.FiscalYearRevenue != null)
				{
                    model.FiscalYearRevenue.Value = dc.FiscalYearRevenue;
                    model.FiscalYearRevenue.OriginalValue = model.FiscalYearRevenue.Value;
				}
				if (dc.FinancialCurrencyCode != null)
				{
                    model.FinancialCurrencyCode.Value = dc.FinancialCurrencyCode;
                    model.FinancialCurrencyCode.OriginalValue = model.FinancialCurrencyCode.Value;
				}
                // Inability is copied unconditionally, while InabilityId and
                // ShouldDisplayInability further down keep their earlier values when the contract
                // holds null.
                model.Inability.Value = dc.Inability;
                model.Inability.OriginalValue = model.Inability.Value;
				if (dc.InabilityId != null)
				{
                    model.InabilityId.Value = dc.InabilityId;
                    model.InabilityId.OriginalValue = model.InabilityId.Value;
				}
				if (dc.PhoneNumber != null)
				{
                    model.PhoneNumber.Value = dc.PhoneNumber;
                    model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;
				}
				if (dc.FaxNumber != null)
				{
                    model.FaxNumber.Value = dc.FaxNumber;
                    model.FaxNumber.OriginalValue = model.FaxNumber.Value;
				}
				if (dc.EmailAddress != null)
				{
                    model.EmailAddress.Value = dc.EmailAddress;
                    model.EmailAddress.OriginalValue = model.EmailAddress.Value;
				}
                // IsActive, like Id, is overwritten on every call that has a contract.
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
				if (dc.DUNS != null)
				{
                    model.DUNS.Value = dc.DUNS;
                    model.DUNS.OriginalValue = model.DUNS.Value;
				}
				if (dc.MembershipId != null)
				{
                    model.MembershipId.Value = dc.MembershipId;
                    model.MembershipId.OriginalValue = model.MembershipId.Value;
				}
				if (dc.MembershipState != null)
				{
                    model.MembershipState.Value = dc.MembershipState;
                    model.MembershipState.OriginalValue = model.MembershipState.Value;
				}
				// These flags are guarded, so a null in the contract does not clear a value
				// already on a reused model.
				if (dc.ShouldDisplayInability != null)
				{
                    model.ShouldDisplayInability.Value = dc.ShouldDisplayInability;
                    model.ShouldDisplayInability.OriginalValue = model.ShouldDisplayInability.Value;
				}
				if (dc.IsSupplier != null)
				{
                    model.IsSupplier.Value = dc.IsSupplier;
                    model.IsSupplier.OriginalValue = model.IsSupplier.Value;
				}
				if (dc.IsGroup != null)
				{
                    model.IsGroup.Value = dc.IsGroup;
                    model.IsGroup.OriginalValue = model.IsGroup.Value;
				}
                // Runs after every field copy and receives both the model and the contract, so
                // audit values come from the same contract that supplied the fields.
                ModelAdapterHelper.FillModelAudit(
                    model: model,
                    dc: dc);
            }
            // Reached on both paths, so the caller gets the model filled from the contract or, for
            // a null contract, whatever model it passed in.
            return model;
        }
    }
}
