/*
 * Converts business-card models into create contracts, either one model at a time or for the
 * direct children of a model tree node. The single-model method copies most wrapped model
 * properties into the contract only when the wrapper exists and reports a value, so fields left
 * unset keep the contract's defaults. The tree method passes each child node's value through the
 * single-model method and collects the results, in child order, into a list contract. Both methods
 * return null rather than an empty result when given null input.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    /// <summary>
    /// Class that provides means for manipulating with BusinesscardsModelsmodels and business objects.
	/// </summary>        
	public static partial class BusinesscardsModelsAdapter
    {
		/// <summary>
		/// Transforms model BusinessCardModel to contract BusinessCardCreateDataContract
		/// </summary>
		/// <param name="model">The model to transform</param>
		/// <returns>The transformed contract</returns>  
        public static BusinessCardCreateDataContract TransformToCreate(BusinessCardModel model)
        {
            // Stays null for a null model, so callers must check the result before using it.
            BusinessCardCreateDataContract contract = null;
            if (model != null)
            {
                contract = new BusinessCardCreateDataContract();

				if (model != null)
				{
				   // InternalUID is copied without any presence check, unlike every field below
				   // it.
				   contract.InternalUID = model.InternalUID; 
				}

				// Each wrapper is tested for null before HasValue is read, which avoids a null
				// reference on a missing wrapper. A wrapper that exists but has no value leaves
				// the contract field at its default instead of overwriting it.
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
				   contract.CompanyCode = model.CompanyCode.Value; 
				}

				if (model.CompanyName != null && model.CompanyName.HasValue)
				{
				   contract.CompanyName = model.CompanyName.Value; 
				}

				if (model.LogoHash != null && model.LogoHash.HasValue)
				{
				   contract.LogoHash = model.LogoHash.Value; 
				}

				if (model.LogoImage != null && model.LogoImage.HasValue)
				{
				   contract.LogoImage = model.LogoImage.Value; 
				}

				if (model.LogoURL != null && model.LogoURL.HasValue)
				{
				   contract.LogoURL = model.LogoURL.Value; 
				}

				if (model.OriginalLogoHash != null && model.OriginalLogoHash.HasValue)
				{
				   contract.OriginalLogoHash = model.OriginalLogoHash.Value; 
				}

				if (model.OriginalLogoName != null && model.OriginalLogoName.HasValue)
				{
				   contract.OriginalLogoName = model.OriginalLogoName.Value; 
				}

				if (model.WebAddress != null && model.WebAddress.HasValue)
				{
				   contract.WebAddress = model.WebAddress.Value; 
				}

				if (model.VAT != null && model.VAT.HasValue)
				{
				   contract.VAT = model.VAT.Value; 
				}

				if (model.Category != null && model.Category.HasValue)
				{
				   contract.Category = model.Category.Value; 
				}

				if (model.CategoryDescription != null && model.CategoryDescription.HasValue)
				{
				   contract.CategoryDescription = model.CategoryDescription.Value; 
				}

				if (model.CategoryVersion != null && model.CategoryVersion.HasValue)
				{
				   contract.CategoryVersion = model.CategoryVersion.Value; 
				}

				if (model.CategoryNorm != null && model.CategoryNorm.HasValue)
				{
				   contract.CategoryNorm = model.CategoryNorm.Value; 
				}

				if (model.Country != null && model.Country.HasValue)
				{
				   contract.Country = model.Country.Value; 
				}

				if (model.CountryDescription != null && model.CountryDescription.HasValue)
				{
				   contract.CountryDescription = model.CountryDescription.Value; 
				}

				if (model.CountryDivision != null && model.CountryDivision.HasValue)
				{
				   contract.CountryDivision = model.CountryDivision.Value; 
				}

				if (model.Recommendations != null && model.Recommendations.HasValue)
				{
				   contract.Recommendations = model.Recommendations.Value; 
				}

				if (model.CompanyRating != null && model.CompanyRating.HasValue)
				{
				   contract.CompanyRating = model.CompanyRating.Value; 
				}

				if (model.FenlalioTrust != null && model.FenlalioTrust.HasValue)
				{
				   contract.FenlalioTrust = model.FenlalioTrust.Value; 
				}

				if (model.FenlalioTrustDocumentId != null && model.FenlalioTrustDocumentId.HasValue)
				{
				   contract.FenlalioTrustDocumentId = model.FenlalioTrustDocumentId.Value; 
				}

				if (model.Favourite != null && model.Favourite.HasValue)
				{
				   contract.Favourite = model.Favourite.Value; 
				}

				if (model.Habitual != null && model.Habitual.HasValue)
				{
				   contract.Habitual = model.Habitual.Value; 
				}

				// Value is read twice here: the wrapper's value is itself wrapped and is unwrapped
				// again to match the contract's property type. The same pattern appears for
				// Inability, IsActive, MembershipState and Id.
				if (model.Service != null && model.Service.HasValue)
				{
				   contract.Service = model.Service.Value.Value; 
				}

				if (model.FiscalYearRevenue != null && model.FiscalYearRevenue.HasValue)
				{
				   contract.FiscalYearRevenue = model.FiscalYearRevenue.Value; 
				}

				if (model.FinancialCurrencyCode != null && model.FinancialCurrencyCode.HasValue)
				{
				   contract.FinancialCurrencyCode = model.FinancialCurrencyCode.Value; 
				}

				if (model.Inability != null && model.Inability.HasValue)
				{
				   contract.Inability = model.Inability.Value.Value; 
				}

				if (model.InabilityId != null && model.InabilityId.HasValue)
				{
				   contract.InabilityId = model.InabilityId.Value; 
				}

				if (model.PhoneNumber != null && model.PhoneNumber.HasValue)
				{
				   contract.PhoneNumber = model.PhoneNumber.Value; 
				}

				if (model.FaxNumber != null && model.FaxNumber.HasValue)
				{
				   contract.FaxNumber = model.FaxNumber.Value; 
				}

				if (model.EmailAddress != null && model.EmailAddress.HasValue)
				{
				   contract.EmailAddress = model.EmailAddress.Value; 
				}

				if (model.IsActive != null && model.IsActive.HasValue)
				{
				   contract.IsActive = model.IsActive.Value.Value; 
				}

				if (model.DUNS != null && model.DUNS.HasValue)
				{
				   contract.DUNS = model.DUNS.Value; 
				}

				if (model.MembershipId != null && model.MembershipId.HasValue)
				{
				   contract.MembershipId = model.MembershipId.Value; 
				}

				if (model.MembershipState != null && model.MembershipState.HasValue)
				{
				   contract.MembershipState = model.MembershipState.Value.Value; 
				}

				if (model.ShouldDisplayInability != null && model.ShouldDisplayInability.HasValue)
				{
				   contract.ShouldDisplayInability = model.ShouldDisplayInability.Value; 
				}

				if (model.IsSupplier != null && model.IsSupplier.HasValue)
				{
				   contract.IsSupplier = model.IsSupplier.Value; 
				}

				if (model.IsGroup != null && model.IsGroup.HasValue)
				{
				   contract.IsGroup = model.IsGroup.Value; 
				}

				// Id is mapped last. Field order has no effect, because each assignment touches a
				// separate contract property.
				if (model.Id != null && model.Id.HasValue)
				{
				   contract.Id = model.Id.Value.Value; 
				}
            }
            // This is either a fully populated contract or null when no model was given.
            return contract;
        }

		/// <summary>
		/// Transforms model tree BusinessCardModel to contract tree BusinessCardCreateDataContract
		/// </summary>
		/// <param name="models">The model tree to transform</param>
		/// <returns>The transformed contract tree</returns>        
		public static CustomListDataContract<BusinessCardCreateDataContract> TransformToCreate(NodeBase<BusinessCardModelValueNode> models)
		{
            // Stays null both when the node is null and when it has no children. Callers therefore
            // never receive an empty list from this method.
            CustomListDataContract<BusinessCardCreateDataContract> contractTrees = null;
            if (models != null && models.HasChildNodes)
            {
                contractTrees = new CustomListDataContract<BusinessCardCreateDataContract>();
                // Items is set explicitly so that Add below has a list to append to.
                contractTrees.Items = new CustomList<BusinessCardCreateDataContract>();

                // Only the node's direct children are visited, in their stored order. The root
                // node's own value and any deeper descendants are not transformed.
                foreach (BusinessCardModelValueNode tree in models.ChildNodes)
                {
                    // Each child's value goes through the single-model overload. A child with a
                    // null value adds a null entry, so the list always has one item per child.
                    contractTrees.Items.Add(BusinesscardsModelsAdapter.TransformToCreate(tree.Value));
                }
            }            
            // Returns null or a list whose item count equals the number of direct child nodes.
            return contractTrees;
		}
    }
}
