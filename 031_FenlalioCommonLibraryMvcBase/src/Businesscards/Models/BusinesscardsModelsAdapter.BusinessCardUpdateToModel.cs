/*
 * Copies a business card update contract onto a business card model, for callers that pass an
 * existing model or none. The single Transform method fills each model field's Value from the
 * contract and then sets that field's OriginalValue to the same value, so each written pair starts
 * out equal. A few fields are always written. Most are written only when the contract holds a
 * non-null value for them, so those fields keep whatever the model already had.
 */
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
	public static partial class BusinesscardsModelsAdapter
	{
		/// <summary>
		/// Updates and returns the model it is given, or a new one when model is null; callers
		/// should use the return value rather than rely on their own reference when they passed
		/// null.
		/// </summary>
		public static BusinessCardModel Transform(BusinessCardModel model, BusinessCardUpdateDataContract dc )
		{
			// When dc is null nothing is touched: the given model comes back as is, which is null
			// if the caller also passed null.
			if(dc != null)
			{
				if(model == null)
				{
					// A fresh model is built only when there is contract data to copy into it, so
					// a null dc never allocates.
					model = new BusinessCardModel();
				}
				// InternalUID is a plain property here, not a Value/OriginalValue pair, so only
				// the one assignment is needed.
				model.InternalUID = dc.InternalUID;
				// Id, CompanyCode and CompanyName are copied without a null check, so whatever dc
				// holds always replaces the model's current value.
				model.Id.Value = dc.Id;
				// OriginalValue is read back from Value after the assignment, so the pair ends up
				// equal even if the Value setter changes what it stores.
				model.Id.OriginalValue = model.Id.Value;
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				model.CompanyName.Value = dc.CompanyName;
				model.CompanyName.OriginalValue = model.CompanyName.Value;
				// From here most fields are guarded: a null in dc leaves both Value and
				// OriginalValue as they were. For example, if the model's LogoURL is already set
				// and dc.LogoURL is null, the model keeps its LogoURL. On a newly created model
				// the field keeps the value the model's constructor gave it.
				if(dc.LogoHash != null)
				{
					model.LogoHash.Value = dc.LogoHash;
					model.LogoHash.OriginalValue = model.LogoHash.Value;
				}
				if(dc.LogoImage != null)
				{
					model.LogoImage.Value = dc.LogoImage;
					model.LogoImage.OriginalValue = model.LogoImage.Value;
				}
				if(dc.LogoURL != null)
				{
					model.LogoURL.Value = dc.LogoURL;
					model.LogoURL.OriginalValue = model.LogoURL.Value;
				}
				if(dc.OriginalLogoHash != null)
				{
					model.OriginalLogoHash.Value = dc.OriginalLogoHash;
					model.OriginalLogoHash.OriginalValue = model.OriginalLogoHash.Value;
				}
				if(dc.OriginalLogoName != null)
				{
					model.OriginalLogoName.Value = dc.OriginalLogoName;
					model.OriginalLogoName.OriginalValue = model.OriginalLogoName.Value;
				}
				if(dc.WebAddress != null)
				{
					model.WebAddress.Value = dc.WebAddress;
					model.WebAddress.OriginalValue = model.WebAddress.Value;
				}
				if(dc.VAT != null)
				{
					model.VAT.Value = dc.VAT;
					model.VAT.OriginalValue = model.VAT.Value;
				}
				if(dc.Category != null)
				{
					model.Category.Value = dc.Category;
					model.Category.OriginalValue = model.Category.Value;
				}
				if(dc.CategoryDescription != null)
				{
					model.CategoryDescription.Value = dc.CategoryDescription;
					model.CategoryDescription.OriginalValue = model.CategoryDescription.Value;
				}
				if(dc.CategoryVersion != null)
				{
					model.CategoryVersion.Value = dc.CategoryVersion;
					model.CategoryVersion.OriginalValue = model.CategoryVersion.Value;
				}
				if(dc.CategoryNorm != null)
				{
					model.CategoryNorm.Value = dc.CategoryNorm;
					model.CategoryNorm.OriginalValue = model.CategoryNorm.Value;
				}
				if(dc.Country != null)
				{
					model.Country.Value = dc.Country;
					model.Country.OriginalValue = model.Country.Value;
				}
				if(dc.CountryDescription != null)
				{
					model.CountryDescription.Value = dc.CountryDescription;
					model.CountryDescription.OriginalValue = model.CountryDescription.Value;
				}
				if(dc.CountryDivision != null)
				{
					model.CountryDivision.Value = dc.CountryDivision;
					model.CountryDivision.OriginalValue = model.CountryDivision.Value;
				}
				if(dc.Recommendations != null)
				{
					model.Recommendations.Value = dc.Recommendations;
					model.Recommendations.OriginalValue = model.Recommendations.Value;
				}
				if(dc.CompanyRating != null)
				{
					model.CompanyRating.Value = dc.CompanyRating;
					model.CompanyRating.OriginalValue = model.CompanyRating.Value;
				}
				if(dc.FenlalioTrust != null)
				{
					model.FenlalioTrust.Value = dc.FenlalioTrust;
					model.FenlalioTrust.OriginalValue = model.FenlalioTrust.Value;
				}
				if(dc.FenlalioTrustDocumentId != null)
				{
					model.FenlalioTrustDocumentId.Value = dc.FenlalioTrustDocumentId;
					model.FenlalioTrustDocumentId.OriginalValue = model.FenlalioTrustDocumentId.Value;
				}
				if(dc.Favourite != null)
				{
					model.Favourite.Value = dc.Favourite;
					model.Favourite.OriginalValue = model.Favourite.Value;
				}
				if(dc.Habitual != null)
				{
					model.Habitual.Value = dc.Habitual;
					model.Habitual.OriginalValue = model.Habitual.Value;
				}
				if(dc.Service != null)
				{
					model.Service.Value = dc.Service;
					model.Service.OriginalValue = model.Service.Value;
				}
				if(dc.FiscalYearRevenue != null)
				{
					model.FiscalYearRevenue.Value = dc.FiscalYearRevenue;
					model.FiscalYearRevenue.OriginalValue = model.FiscalYearRevenue.Value;
				}
				if(dc.FinancialCurrencyCode != null)
				{
					model.FinancialCurrencyCode.Value = dc.FinancialCurrencyCode;
					model.FinancialCurrencyCode.OriginalValue = model.FinancialCurrencyCode.Value;
				}
				// Inability is one of the few fields written without a guard, unlike InabilityId
				// just below, which is copied only when non-null.
				model.Inability.Value = dc.Inability;
				model.Inability.OriginalValue = model.Inability.Value;
				if(dc.InabilityId != null)
				{
					model.InabilityId.Value = dc.InabilityId;
					model.InabilityId.OriginalValue = model.InabilityId.Value;
				}
				if(dc.PhoneNumber != null)
				{
					model.PhoneNumber.Value = dc.PhoneNumber;
					model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;
				}
				if(dc.FaxNumber != null)
				{
					model.FaxNumber.Value = dc.FaxNumber;
					model.FaxNumber.OriginalValue = model.FaxNumber.Value;
				}
				if(dc.EmailAddress != null)
				{
					model.EmailAddress.Value = dc.EmailAddress;
					model.EmailAddress.OriginalValue = model.EmailAddress.Value;
				}
				// IsActive is copied unconditionally, like Inability, so the contract's value
				// always wins.
				model.IsActive.Value = dc.IsActive;
				model.IsActive.OriginalValue = model.IsActive.Value;
				if(dc.DUNS != null)
				{
					model.DUNS.Value = dc.DUNS;
					model.DUNS.OriginalValue = model.DUNS.Value;
				}
				if(dc.MembershipId != null)
				{
					model.MembershipId.Value = dc.MembershipId;
					model.MembershipId.OriginalValue = model.MembershipId.Value;
				}
				if(dc.MembershipState != null)
				{
					model.MembershipState.Value = dc.MembershipState;
					model.MembershipState.OriginalValue = model.MembershipState.Value;
				}
				if(dc.ShouldDisplayInability != null)
				{
					model.ShouldDisplayInability.Value = dc.ShouldDisplayInability;
					model.ShouldDisplayInability.OriginalValue = model.ShouldDisplayInability.Value;
				}
				if(dc.IsSupplier != null)
				{
					model.IsSupplier.Value = dc.IsSupplier;
					model.IsSupplier.OriginalValue = model.IsSupplier.Value;
				}
				if(dc.IsGroup != null)
				{
					model.IsGroup.Value = dc.IsGroup;
					model.IsGroup.OriginalValue = model.IsGroup.Value;
				}
				// VersionNumber is also always copied, so after every non-null update the model
				// carries the contract's version.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			// The same instance that was filled is returned, so a model passed in is changed in
			// place as well as returned.
			return model;
		}
	}
}
