/*
 * Converts business card view models into service data contracts, either one card at a time or a
 * whole tree node of cards into a custom list. The list overload walks the node's children and
 * calls the single-card overload on each child's value, so both paths share the same field
 * mapping. Copying is conditional: a model field reaches the contract only when its wrapper exists
 * and reports a value, and every other contract field keeps whatever a newly constructed contract
 * holds.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models {
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;

    public static partial class BusinesscardsModelsAdapter {

        /// <summary>
        /// Builds a new contract from one model and returns null for a null model instead of
        /// throwing, so callers get null back for null input.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Businesscards.BusinessCardDataContract Transform(BusinessCardModel model) {
            Fenlalio.CommonLibrary.Services.Contracts.Businesscards.BusinessCardDataContract modelDataContract = null;
            if (model != null) {
                modelDataContract = new Fenlalio.CommonLibrary.Services.Contracts.Businesscards.BusinessCardDataContract();
                // InternalUID is copied directly rather than through a HasValue wrapper, so it is
                // always carried over once the model exists.
                if (model != null) { modelDataContract.InternalUID = model.InternalUID; }
				// Each field below needs both checks: the wrapper object must be non-null and must
				// report HasValue. For example, a CompanyName wrapper whose HasValue is false
				// leaves the contract's CompanyName untouched, so the contract cannot tell an
				// unset field from one that holds its default.
				if (model.CompanyCode != null && model.CompanyCode.HasValue) { modelDataContract.CompanyCode = model.CompanyCode.Value; }
				if (model.CompanyName != null && model.CompanyName.HasValue) { modelDataContract.CompanyName = model.CompanyName.Value; }
				if (model.LogoHash != null && model.LogoHash.HasValue) { modelDataContract.LogoHash = model.LogoHash.Value; }
				if (model.LogoImage != null && model.LogoImage.HasValue) { modelDataContract.LogoImage = model.LogoImage.Value; }
				if (model.LogoURL != null && model.LogoURL.HasValue) { modelDataContract.LogoURL = model.LogoURL.Value; }
				if (model.OriginalLogoHash != null && model.OriginalLogoHash.HasValue) { modelDataContract.OriginalLogoHash = model.OriginalLogoHash.Value; }
				if (model.OriginalLogoName != null && model.OriginalLogoName.HasValue) { modelDataContract.OriginalLogoName = model.OriginalLogoName.Value; }
				if (model.WebAddress != null && model.WebAddress.HasValue) { modelDataContract.WebAddress = model.WebAddress.Value; }
				if (model.VAT != null && model.VAT.HasValue) { modelDataContract.VAT = model.VAT.Value; }
				if (model.Category != null && model.Category.HasValue) { modelDataContract.Category = model.Category.Value; }
				if (model.CategoryDescription != null && model.CategoryDescription.HasValue) { modelDataContract.CategoryDescription = model.CategoryDescription.Value; }
				if (model.CategoryVersion != null && model.CategoryVersion.HasValue) { modelDataContract.CategoryVersion = model.CategoryVersion.Value; }
				if (model.CategoryNorm != null && model.CategoryNorm.HasValue) { modelDataContract.CategoryNorm = model.CategoryNorm.Value; }
				if (model.Country != null && model.Country.HasValue) { modelDataContract.Country = model.Country.Value; }
				if (model.CountryDescription != null && model.CountryDescription.HasValue) { modelDataContract.CountryDescription = model.CountryDescription.Value; }
				if (model.CountryDivision != null && model.CountryDivision.HasValue) { modelDataContract.CountryDivision = model.CountryDivision.Value; }
				if (model.Recommendations != null && model.Recommendations.HasValue) { modelDataContract.Recommendations = model.Recommendations.Value; }
				if (model.CompanyRating != null && model.CompanyRating.HasValue) { modelDataContract.CompanyRating = model.CompanyRating.Value; }
				if (model.FenlalioTrust != null && model.FenlalioTrust.HasValue) { modelDataContract.FenlalioTrust = model.FenlalioTrust.Value; }
				if (model.FenlalioTrustDocumentId != null && model.FenlalioTrustDocumentId.HasValue) { modelDataContract.FenlalioTrustDocumentId = model.FenlalioTrustDocumentId.Value; }
				if (model.Favourite != null && model.Favourite.HasValue) { modelDataContract.Favourite = model.Favourite.Value; }
				if (model.Habitual != null && model.Habitual.HasValue) { modelDataContract.Habitual = model.Habitual.Value; }
				// Service, like Inability, IsActive, MembershipState and Id further down, reads
				// Value twice because what the wrapper holds exposes its own Value, and that inner
				// value is what the contract field takes.
				if (model.Service != null && model.Service.HasValue) { modelDataContract.Service = model.Service.Value.Value; }
				if (model.FiscalYearRevenue != null && model.FiscalYearRevenue.HasValue) { modelDataContract.FiscalYearRevenue = model.FiscalYearRevenue.Value; }
				if (model.FinancialCurrencyCode != null && model.FinancialCurrencyCode.HasValue) { modelDataContract.FinancialCurrencyCode = model.FinancialCurrencyCode.Value; }
				if (model.Inability != null && model.Inability.HasValue) { modelDataContract.Inability = model.Inability.Value.Value; }
				if (model.InabilityId != null && model.InabilityId.HasValue) { modelDataContract.InabilityId = model.InabilityId.Value; }
				if (model.PhoneNumber != null && model.PhoneNumber.HasValue) { modelDataContract.PhoneNumber = model.PhoneNumber.Value; }
				if (model.FaxNumber != null && model.FaxNumber.HasValue) { modelDataContract.FaxNumber = model.FaxNumber.Value; }
				if (model.EmailAddress != null && model.EmailAddress.HasValue) { modelDataContract.EmailAddress = model.EmailAddress.Value; }
				if (model.IsActive != null && model.IsActive.HasValue) { modelDataContract.IsActive = model.IsActive.Value.Value; }
				if (model.DUNS != null && model.DUNS.HasValue) { modelDataContract.DUNS = model.DUNS.Value; }
				if (model.MembershipId != null && model.MembershipId.HasValue) { modelDataContract.MembershipId = model.MembershipId.Value; }
				if (model.MembershipState != null && model.MembershipState.HasValue) { modelDataContract.MembershipState = model.MembershipState.Value.Value; }
				if (model.ShouldDisplayInability != null && model.ShouldDisplayInability.HasValue) { modelDataContract.ShouldDisplayInability = model.ShouldDisplayInability.Value; }
				if (model.IsSupplier != null && model.IsSupplier.HasValue) { modelDataContract.IsSupplier = model.IsSupplier.Value; }
				if (model.IsGroup != null && model.IsGroup.HasValue) { modelDataContract.IsGroup = model.IsGroup.Value; }
				if (model.Id != null && model.Id.HasValue) { modelDataContract.Id = model.Id.Value.Value; }
                // Runs only after all field copies, handing the helper both the filled contract
                // and its source model.
                ModelHelper.FillAuditData(modelDataContract, model);
            }

            return modelDataContract;
        }

        /// <summary>
        /// Flattens the direct children of a tree node into a contract list, producing one contract
        /// per child in the order ChildNodes yields them.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.BusinessCardDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BusinessCardModelValueNode> models) {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.BusinessCardDataContract> customListDataContract = null;
            // A null node and a node without children both give null rather than an empty list, so
            // callers must check for null before reading Items.
            if (models != null && models.HasChildNodes) {
                customListDataContract = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Businesscards.BusinessCardDataContract>();
                customListDataContract.Items = new Collections.CustomList<BusinessCardDataContract>();
                // Only direct children are visited, so grandchildren never reach the list. A child
                // whose Value is null adds a null item, because the single-card overload returns
                // null for a null model.
                foreach (BusinessCardModelValueNode valueNode in models.ChildNodes) {
                    customListDataContract.Items.Add(Transform(valueNode.Value));
                }
            }

            // Holds one item per child node, which makes Items.Count equal to the number of
            // children; for a node with three children the list has three entries.
            return customListDataContract;
        }

    }
}
