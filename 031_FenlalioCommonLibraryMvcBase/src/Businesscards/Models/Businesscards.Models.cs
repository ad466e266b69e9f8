/*
 * Converts business card view models into update data contracts for the service layer, either one
 * model or every child of a tree node. The single-model overload copies InternalUID directly and
 * copies each other field only when the model's wrapper for it is present and reports HasValue.
 * The tree overload calls the single-model overload once per child node and collects the results
 * in a list contract. The class is static and partial and holds no state, so the calls can be made
 * in any order.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    public static partial class BusinesscardsModelsAdapter
    {
        /// <summary>
        /// Builds one update contract from one model and returns null when the model is null. The
        /// result is a sparse update: fields the model does not mark as having a value are left at
        /// whatever the contract's constructor gives them.
        /// </summary>
        public static BusinessCardUpdateDataContract TransformToUpdate(BusinessCardModel model)
        {
            // Stays null unless a model is supplied, so callers must handle a null result for null
            // input.
            BusinessCardUpdateDataContract dataContract = null;
            if (model!=null)
            {
                dataContract = new BusinessCardUpdateDataContract();
                // InternalUID is the only field copied with no presence check, so every contract
                // carries the model's identifier even when nothing else is set.
                dataContract.InternalUID = model.InternalUID;
                // Each field is guarded twice: the wrapper object must exist, and it must report
                // HasValue. If CompanyCode is null, or present with HasValue false, the contract's
                // CompanyCode is left untouched rather than cleared.
                if ((model.CompanyCode!=null) && model.CompanyCode.HasValue)
                    dataContract.CompanyCode = model.CompanyCode.Value;
                if ((model.CompanyName!=null) && model.CompanyName.HasValue)
                    dataContract.CompanyName = model.CompanyName.Value;
                if ((model.LogoHash!=null) && model.LogoHash.HasValue)
                    dataContract.LogoHash = model.LogoHash.Value;
                if ((model.LogoImage!=null) && model.LogoImage.HasValue)
                    dataContract.LogoImage = model.LogoImage.Value;
                if ((model.LogoURL!=null) && model.LogoURL.HasValue)
                    dataContract.LogoURL = model.LogoURL.Value;
                if ((model.OriginalLogoHash!=null) && model.OriginalLogoHash.HasValue)
                    dataContract.OriginalLogoHash = model.OriginalLogoHash.Value;
                if ((model.OriginalLogoName!=null) && model.OriginalLogoName.HasValue)
                    dataContract.OriginalLogoName = model.OriginalLogoName.Value;
                if ((model.WebAddress!=null) && model.WebAddress.HasValue)
                    dataContract.WebAddress = model.WebAddress.Value;
                if ((model.VAT!=null) && model.VAT.HasValue)
                    dataContract.VAT = model.VAT.Value;
                if ((model.Category!=null) && model.Category.HasValue)
                    dataContract.Category = model.Category.Value;
                if ((model.CategoryDescription!=null) && model.CategoryDescription.HasValue)
                    dataContract.CategoryDescription = model.CategoryDescription.Value;
                if ((model.CategoryVersion!=null) && model.CategoryVersion.HasValue)
                    dataContract.CategoryVersion = model.CategoryVersion.Value;
                if ((model.CategoryNorm!=null) && model.CategoryNorm.HasValue)
                    dataContract.CategoryNorm = model.CategoryNorm.Value;
                if ((model.Country!=null) && model.Country.HasValue)
                    dataContract.Country = model.Country.Value;
                if ((model.CountryDescription!=null) && model.CountryDescription.HasValue)
                    dataContract.CountryDescription = model.CountryDescription.Value;
                if ((model.CountryDivision!=null) && model.CountryDivision.HasValue)
                    dataContract.CountryDivision = model.CountryDivision.Value;
                if ((model.Recommendations!=null) && model.Recommendations.HasValue)
                    dataContract.Recommendations = model.Recommendations.Value;
                if ((model.CompanyRating!=null) && model.CompanyRating.HasValue)
                    dataContract.CompanyRating = model.CompanyRating.Value;
                if ((model.FenlalioTrust!=null) && model.FenlalioTrust.HasValue)
                    dataContract.FenlalioTrust = model.FenlalioTrust.Value;
                if ((model.FenlalioTrustDocumentId!=null) && model.FenlalioTrustDocumentId.HasValue)
                    dataContract.FenlalioTrustDocumentId = model.FenlalioTrustDocumentId.Value;
                if ((model.Favourite!=null) && model.Favourite.HasValue)
                    dataContract.Favourite = model.Favourite.Value;
                if ((model.Habitual!=null) && model.Habitual.HasValue)
                    dataContract.Habitual = model.Habitual.Value;
                // The cast converts the enum by numeric value, not by name. The model's service
                // values and ServiceEnumDataContract must therefore keep the same numbers, or the
                // wrong member is sent.
                if ((model.Service != null) && model.Service.HasValue)
                    dataContract.Service = (ServiceEnumDataContract)model.Service.Value.Value;
                if ((model.FiscalYearRevenue!=null) && model.FiscalYearRevenue.HasValue)
                    dataContract.FiscalYearRevenue = model.FiscalYearRevenue.Value;
                if ((model.FinancialCurrencyCode!=null) && model.FinancialCurrencyCode.HasValue)
                    dataContract.FinancialCurrencyCode = model.FinancialCurrencyCode.Value;
                // Unlike most fields, this one reads Value twice, taking the inner value held in
                // the wrapper's Value.
                if ((model.Inability!=null) && model.Inability.HasValue)
                    dataContract.Inability = model.Inability.Value.Value;
                if ((model.InabilityId!=null) && model.InabilityId.HasValue)
                    dataContract.InabilityId = model.InabilityId.Value;
                if ((model.PhoneNumber!=null) && model.PhoneNumber.HasValue)
                    dataContract.PhoneNumber = model.PhoneNumber.Value;
                if ((model.FaxNumber!=null) && model.FaxNumber.HasValue)
                    dataContract.FaxNumber = model.FaxNumber.Value;
                if ((model.EmailAddress!=null) && model.EmailAddress.HasValue)
                    dataContract.EmailAddress = model.EmailAddress.Value;
                if ((model.IsActive!=null) && model.IsActive.HasValue)
                    dataContract.IsActive = model.IsActive.Value.Value;
                if ((model.DUNS!=null) && model.DUNS.HasValue)
                    dataContract.DUNS = model.DUNS.Value;
                if ((model.MembershipId!=null) && model.MembershipId.HasValue)
                    dataContract.MembershipId = model.MembershipId.Value;
                // Like Service, this cast to MembershipStateDataContract maps by numeric value, so
                // both enums must stay in step.
                if ((model.MembershipState != null) && model.MembershipState.HasValue)
                    dataContract.MembershipState = (MembershipStateDataContract)model.MembershipState.Value.Value;
                if ((model.ShouldDisplayInability!=null) && model.ShouldDisplayInability.HasValue)
                    dataContract.ShouldDisplayInability = model.ShouldDisplayInability.Value;
                if ((model.IsSupplier!=null) && model.IsSupplier.HasValue)
                    dataContract.IsSupplier = model.IsSupplier.Value;
                if ((model.IsGroup!=null) && model.IsGroup.HasValue)
                    dataContract.IsGroup = model.IsGroup.Value;
                // Id and VersionNumber are unwrapped twice, like Inability and IsActive, before
                // being assigned to the contract.
                if ((model.Id!=null) && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;
                if ((model.VersionNumber!=null) && model.VersionNumber.HasValue)
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dataContract;
        }

        /// <summary>
        /// Turns the children of a tree node into a list contract of update contracts. It returns
        /// null, not an empty list, when the node is null or has no child nodes.
        /// </summary>
        public static CustomListDataContract<BusinessCardUpdateDataContract> TransformToUpdate(NodeBase<BusinessCardModelValueNode> models)
        {
            CustomListDataContract<BusinessCardUpdateDataContract> returnModels = null;
            // Both checks must pass before the list is created. A node with no children yields
            // null, just as a missing node does.
            if ((models != null) && models.HasChildNodes)
            {
                // The Items collection is created here because the contract is only constructed in
                // this branch. A returned non-null contract therefore always has a non-null Items
                // list.
                returnModels = new CustomListDataContract<BusinessCardUpdateDataContract>();
                returnModels.Items = new CustomList<BusinessCardUpdateDataContract>();
                // The foreach casts each child to BusinessCardModelValueNode, and items are added
                // in the order ChildNodes yields them.
                foreach (BusinessCardModelValueNode businesscardsModelNode in models.ChildNodes)
                {
                    // A child whose Value is null gives a null entry rather than being skipped.
                    // For example, three children whose middle Value is null produce a three-item
                    // list with null in the middle.
                    returnModels.Items.Add(BusinesscardsModelsAdapter.TransformToUpdate(businesscardsModelNode.Value));
                }
            }
            // Returns null unless the node had at least one child.
            return returnModels;
        }
    }
}
