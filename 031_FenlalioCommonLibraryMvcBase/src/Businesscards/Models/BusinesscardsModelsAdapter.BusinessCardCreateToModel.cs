/*
 * Copies the values of a business-card create data contract onto a BusinessCardModel, one field
 * wrapper at a time, and returns the model. The single Transform method is one part of the static
 * partial adapter class. Every copied field gets both Value and OriginalValue set to the same
 * contract value, so the model leaves here with no difference between current and original values.
 * InternalUID, Id, CompanyCode, CompanyName, Inability and IsActive are always written. Every
 * other field is written only when the contract holds a value, so an existing model keeps what it
 * had for the rest.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    public static partial class BusinesscardsModelsAdapter
    {
        /// <summary>
        /// Takes an optional target model and the contract to read. The result is the passed-in
        /// instance when that was non-null, or a fresh one otherwise, and it is filled in place
        /// rather than copied.
        /// </summary>
        public static BusinessCardModel Transform(BusinessCardModel model, Fenlalio.CommonLibrary.Services.Contracts.Businesscards.BusinessCardCreateDataContract dc)
        {
            // A null contract skips all work and returns the model argument untouched, so a null
            // model with a null contract comes back as null.
            if (dc != null)
            {
                // A new model is created only here, after the contract check, so callers may pass
                // null to get a fresh model. Each wrapper such as Id must be non-null on the
                // created or passed model, or the assignments below throw NullReferenceException.
                if (model == null)
                    model = new BusinessCardModel();

                // InternalUID is assigned directly rather than through a Value/OriginalValue pair,
                // so no original copy is kept alongside it.
                model.InternalUID = dc.InternalUID;
                // Id, CompanyCode and CompanyName are copied without a null check. Whatever the
                // contract holds, including null where the type allows it, replaces the model's
                // value.
                model.Id.Value = dc.Id;
                // OriginalValue is set from the just-written Value rather than read from the
                // contract again, which keeps the two equal by construction. The same pair of
                // steps repeats for every wrapped field below.
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
    
                

                // From here on, reference-typed fields are guarded by a null check. A missing
                // value leaves both Value and OriginalValue of that wrapper as they were, whether
                // they came from the passed model or from the model's constructor.
                if (dc.LogoHash != null)
                {
                    model.LogoHash.Value = dc.LogoHash;
                    model.LogoHash.OriginalValue = model.LogoHash.Value;
                }
    
    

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
    
    

                // Nullable fields are tested with HasValue, which for Nullable<T> is the same test
                // as a null comparison. The nullable itself, not its unwrapped value, is stored in
                // the wrapper. For example, a model arriving with Recommendations.Value 5 and a
                // contract with no Recommendations still holds 5 after this block.
                if (dc.Recommendations.HasValue)
                {
                    model.Recommendations.Value = dc.Recommendations;
                    model.Recommendations.OriginalValue = model.Recommendations.Value;
                }
    
    

                if (dc.CompanyRating.HasValue)
                {
                    model.CompanyRating.Value = dc.CompanyRating;
                    model.CompanyRating.OriginalValue = model.CompanyRating.Value;
                }
    
    

                if (dc.FenlalioTrust.HasValue)
                {
                    model.FenlalioTrust.Value = dc.FenlalioTrust;
                    model.FenlalioTrust.OriginalValue = model.FenlalioTrust.Value;
                }
    
    

                if (dc.FenlalioTrustDocumentId.HasValue)
                {
                    model.FenlalioTrustDocumentId.Value = dc.FenlalioTrustDocumentId;
                    model.FenlalioTrustDocumentId.OriginalValue = model.FenlalioTrustDocumentId.Value;
                }
    
    

                // Favourite is tested with a null comparison instead of HasValue. Either way, the
                // wrapper is left alone when the contract has nothing for it.
                if (dc.Favourite != null)
                {
                    model.Favourite.Value = dc.Favourite;
                    model.Favourite.OriginalValue = model.Favourite.Value;
                }
    
    

                if (dc.Habitual.HasValue)
                {
                    model.Habitual.Value = dc.Habitual;
                    model.Habitual.OriginalValue = model.Habitual.Value;
                }
    
    

                if (dc.Service.HasValue)
                {
                    model.Service.Value = dc.Service;
                    model.Service.OriginalValue = model.Service.Value;
                }
    
    

                if (dc.FiscalYearRevenue.HasValue)
                {
                    model.FiscalYearRevenue.Value = dc.FiscalYearRevenue;
                    model.FiscalYearRevenue.OriginalValue = model.FiscalYearRevenue.Value;
                }
    
    

                // FinancialCurrencyCode is copied independently of FiscalYearRevenue above, so a
                // model can end up with a revenue and no currency code, or the reverse.
                if (dc.FinancialCurrencyCode != null)
                {
                    model.FinancialCurrencyCode.Value = dc.FinancialCurrencyCode;
                    model.FinancialCurrencyCode.OriginalValue = model.FinancialCurrencyCode.Value;
                }
    
    
                // Inability is copied without a guard, so the contract's value, null or default
                // included, replaces what the model held. Its companion InabilityId below is
                // copied only when present.
                model.Inability.Value = dc.Inability;
                model.Inability.OriginalValue = model.Inability.Value;

                if (dc.InabilityId.HasValue)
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
    
    
                // IsActive is also written unconditionally, so an existing model's active state is
                // always replaced by the contract's.
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;

    

                if (dc.DUNS != null)
                {
                    model.DUNS.Value = dc.DUNS;
                    model.DUNS.OriginalValue = model.DUNS.Value;
                }
    
    

                if (dc.MembershipId.HasValue)
                {
                    model.MembershipId.Value = dc.MembershipId;
                    model.MembershipId.OriginalValue = model.MembershipId.Value;
                }
    
    

                if (dc.MembershipState.HasValue)
                {
                    model.MembershipState.Value = dc.MembershipState;
                    model.MembershipState.OriginalValue = model.MembershipState.Value;
                }
    
    

                if (dc.ShouldDisplayInability.HasValue)
                {
                    model.ShouldDisplayInability.Value = dc.ShouldDisplayInability;
                    model.ShouldDisplayInability.OriginalValue = model.ShouldDisplayInability.Value;
                }
    
    

                if (dc.IsSupplier.HasValue)
                {
                    model.IsSupplier.Value = dc.IsSupplier;
                    model.IsSupplier.OriginalValue = model.IsSupplier.Value;
                }
    
    

                if (dc.IsGroup.HasValue)
                {
                    model.IsGroup.Value = dc.IsGroup;
                    model.IsGroup.OriginalValue = model.IsGroup.Value;
                }
            }

            // The return reflects the early exit above: the filled model when a contract was
            // given, otherwise the model argument exactly as received.
            return model;
        }
    }
}
