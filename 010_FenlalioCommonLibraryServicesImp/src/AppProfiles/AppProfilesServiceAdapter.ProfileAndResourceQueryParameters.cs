/*
 * Converts AppProfiles query-parameter objects between service data contracts (the DC alias) and
 * library entities (the ECApp alias), inside the partial AppProfilesServiceAdapter class. Each
 * parameter type has a single-object mapper from contract to entity, and a list mapper that hands
 * that mapper to the shared TransformDataContractListToCustomList helper. Four of the five types
 * also have a reverse mapper from entity to contract. The mappers are static and share no state,
 * so they can be called in any order. Every single-object mapper returns null for a null input,
 * and each ordering value is passed through the separate Transform overload that takes the
 * nullable order parameter.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.SOA;
    using ECApp = Fenlalio.CommonLibrary.Entities.AppProfiles;
    using DC = Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        #region GetCompanyResourcesQueryParametersDataContract Transform Methods

        /// <summary>
        /// Builds a fresh entity from the contract. CompanyCode is copied only when it is non-null,
        /// and the two indexes and the order are copied only when they hold a value. An absent
        /// field therefore leaves the new entity's initial value in place instead of overwriting
        /// it. A null contract gives back null rather than an empty entity, so callers must check
        /// the result before using it.
        /// </summary>
        public static ECApp.GetCompanyResourcesQueryParameters Transform(DC.GetCompanyResourcesQueryParametersDataContract dc)
        {
            ECApp.GetCompanyResourcesQueryParameters ent = null;
            if (dc != null)
            {
                ent = new ECApp.GetCompanyResourcesQueryParameters();
                if (dc.CompanyCode != null) ent.CompanyCode = dc.CompanyCode;
                // The nullable value is assigned as it is, not through .Value, so the target
                // property is nullable too. For example, StartIdx 0 is copied as 0, while an
                // EndIdx with no value is skipped and keeps the entity's starting value.
                if (dc.StartIdx.HasValue) ent.StartIdx = dc.StartIdx;
                if (dc.EndIdx.HasValue) ent.EndIdx = dc.EndIdx;
                // The order value is not copied directly. It goes through the Transform overload
                // for the nullable order type, and the result of that overload is what gets
                // assigned.
                if (dc.OrderParam.HasValue) ent.OrderParam = AppProfilesServiceAdapter.Transform(dc.OrderParam);
            }
            return ent;
        }

        public static CustomList<ECApp.GetCompanyResourcesQueryParameters> Transform(CustomListDataContract<DC.GetCompanyResourcesQueryParametersDataContract> dcs)
        {
            // The method group resolves to the single-object contract-to-entity overload above,
            // chosen from the delegate type the helper expects. Each element is therefore mapped
            // under the same null and HasValue rules.
            return AppProfilesServiceAdapter.TransformDataContractListToCustomList(dcs, AppProfilesServiceAdapter.Transform);
        }

        /// <summary>
        /// Reverses the mapper above with the same guards, field for field. A round trip keeps
        /// every field that was set and leaves unset ones at the new object's defaults.
        /// </summary>
        public static DC.GetCompanyResourcesQueryParametersDataContract Transform(ECApp.GetCompanyResourcesQueryParameters queryParams)
        {
            DC.GetCompanyResourcesQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new DC.GetCompanyResourcesQueryParametersDataContract();
                if (queryParams.CompanyCode != null) dc.CompanyCode = queryParams.CompanyCode;
                if (queryParams.StartIdx.HasValue) dc.StartIdx = queryParams.StartIdx;
                if (queryParams.EndIdx.HasValue) dc.EndIdx = queryParams.EndIdx;
                if (queryParams.OrderParam.HasValue) dc.OrderParam = AppProfilesServiceAdapter.Transform(queryParams.OrderParam);
            }
            return dc;
        }

        #endregion GetCompanyResourcesQueryParametersDataContract Transform Methods

        #region ApplicationProfileSearchByDescriptionQueryParametersDataContract Transform Methods

        /// <summary>
        /// Description and CompanyCode are assigned without a null check, unlike the other fields
        /// in this file. A null in the contract therefore overwrites whatever the new entity was
        /// constructed with. Paging and order keep the HasValue guards.
        /// </summary>
        public static ECApp.ApplicationProfileSearchByDescriptionQueryParameters Transform(DC.ApplicationProfileSearchByDescriptionQueryParametersDataContract dc)
        {
            ECApp.ApplicationProfileSearchByDescriptionQueryParameters ent = null;
            if (dc != null)
            {
                ent = new ECApp.ApplicationProfileSearchByDescriptionQueryParameters();
                ent.Description = dc.Description;
                ent.CompanyCode = dc.CompanyCode;
                if (dc.StartIdx.HasValue) ent.StartIdx = dc.StartIdx;
                if (dc.EndIdx.HasValue) ent.EndIdx = dc.EndIdx;
                if (dc.OrderParam.HasValue) ent.OrderParam = AppProfilesServiceAdapter.Transform(dc.OrderParam);
            }
            return ent;
        }

        public static CustomList<ECApp.ApplicationProfileSearchByDescriptionQueryParameters> Transform(CustomListDataContract<DC.ApplicationProfileSearchByDescriptionQueryParametersDataContract> dcs)
        {
            // Resolves to the description-search contract-to-entity overload, so each list element
            // follows the unguarded Description and CompanyCode rule.
            return AppProfilesServiceAdapter.TransformDataContractListToCustomList(dcs, AppProfilesServiceAdapter.Transform);
        }

        /// <summary>
        /// Mirrors the contract-to-entity mapper, including the unguarded Description and
        /// CompanyCode copies, so null values reach the contract as null.
        /// </summary>
        public static DC.ApplicationProfileSearchByDescriptionQueryParametersDataContract Transform(ECApp.ApplicationProfileSearchByDescriptionQueryParameters queryParams)
        {
            DC.ApplicationProfileSearchByDescriptionQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new DC.ApplicationProfileSearchByDescriptionQueryParametersDataContract();
                dc.Description = queryParams.Description;
                dc.CompanyCode = queryParams.CompanyCode;
                if (queryParams.StartIdx.HasValue) dc.StartIdx = queryParams.StartIdx;
                if (queryParams.EndIdx.HasValue) dc.EndIdx = queryParams.EndIdx;
                if (queryParams.OrderParam.HasValue) dc.OrderParam = AppProfilesServiceAdapter.Transform(queryParams.OrderParam);
            }
            return dc;
        }

        #endregion ApplicationProfileSearchByDescriptionQueryParametersDataContract Transform Methods

        #region ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract Transform Methods
        /// <summary>
        /// Only CompanyCode is copied unconditionally, so a null company code passes straight
        /// through. StartIdx, EndIdx and OrderParam are copied only when they have a value, as in
        /// the other mappers.
        /// </summary>
        public static ECApp.ApplicationUserProfileGetDefaultByCompanyCodeQueryParameters Transform(DC.ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract dc)
        {
            ECApp.ApplicationUserProfileGetDefaultByCompanyCodeQueryParameters ent = null;
            if (dc != null)
            {
                ent = new ECApp.ApplicationUserProfileGetDefaultByCompanyCodeQueryParameters();
                ent.CompanyCode = dc.CompanyCode;
                if (dc.StartIdx.HasValue) ent.StartIdx = dc.StartIdx;
                if (dc.EndIdx.HasValue) ent.EndIdx = dc.EndIdx;
                if (dc.OrderParam.HasValue) ent.OrderParam = AppProfilesServiceAdapter.Transform(dc.OrderParam);
            }
            return ent;
        }

        public static CustomList<ECApp.ApplicationUserProfileGetDefaultByCompanyCodeQueryParameters> Transform(CustomListDataContract<DC.ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract> dcs)
        {
            // The element mapper is picked from the contract-to-entity overloads by the delegate
            // type the helper expects.
            return AppProfilesServiceAdapter.TransformDataContractListToCustomList(dcs, AppProfilesServiceAdapter.Transform);
        }

        /// <summary>
        /// Reverse direction with the same field rules: CompanyCode is copied unguarded, and paging
        /// and order are copied only when they have a value.
        /// </summary>
        public static DC.ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract Transform(ECApp.ApplicationUserProfileGetDefaultByCompanyCodeQueryParameters queryParams)
        {
            DC.ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new DC.ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract();
                dc.CompanyCode = queryParams.CompanyCode;
                if (queryParams.StartIdx.HasValue) dc.StartIdx = queryParams.StartIdx;
                if (queryParams.EndIdx.HasValue) dc.EndIdx = queryParams.EndIdx;
                if (queryParams.OrderParam.HasValue) dc.OrderParam = AppProfilesServiceAdapter.Transform(queryParams.OrderParam);
            }
            return dc;
        }

        #endregion ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract Transform Methods

        #region ApplicationProfileSearchQueryParametersDataContract Transform Methods

        /// <summary>
        /// Copies the four word-search fields, Description and MainApplicationProfileName only when
        /// they are non-null, then applies the usual paging and order guards. A contract that
        /// carries only ExactPhrase2Search yields an entity where that is the only string field set
        /// by this mapper.
        /// </summary>
        public static ECApp.ApplicationProfileSearchQueryParameters Transform(DC.ApplicationProfileSearchQueryParametersDataContract dc)
        {
            ECApp.ApplicationProfileSearchQueryParameters ent = null;
            if (dc != null)
            {
                ent = new ECApp.ApplicationProfileSearchQueryParameters();
                if (dc.AllWords2Search != null) ent.AllWords2Search = dc.AllWords2Search;
                if (dc.ExactPhrase2Search != null) ent.ExactPhrase2Search = dc.ExactPhrase2Search;
                if (dc.OneOrMoreWords2Search != null) ent.OneOrMoreWords2Search = dc.OneOrMoreWords2Search;
                if (dc.WordsToExclude2Search != null) ent.WordsToExclude2Search = dc.WordsToExclude2Search;
                if (dc.Description != null) ent.Description = dc.Description;
                if (dc.MainApplicationProfileName != null) ent.MainApplicationProfileName = dc.MainApplicationProfileName;
                if (dc.StartIdx.HasValue) ent.StartIdx = dc.StartIdx;
                if (dc.EndIdx.HasValue) ent.EndIdx = dc.EndIdx;
                if (dc.OrderParam.HasValue) ent.OrderParam = AppProfilesServiceAdapter.Transform(dc.OrderParam);
            }
            return ent;
        }

        /// <summary>
        /// Each element is mapped by the search-parameter contract-to-entity overload, chosen
        /// through the delegate type.
        /// </summary>
        public static CustomList<ECApp.ApplicationProfileSearchQueryParameters> Transform(CustomListDataContract<DC.ApplicationProfileSearchQueryParametersDataContract> dcs)
        {
            return AppProfilesServiceAdapter.TransformDataContractListToCustomList(dcs, AppProfilesServiceAdapter.Transform);
        }

        /// <summary>
        /// Reverse mapper with the same guards. A null string on the entity leaves the matching
        /// contract field at its constructed value instead of being written over.
        /// </summary>
        public static DC.ApplicationProfileSearchQueryParametersDataContract Transform(ECApp.ApplicationProfileSearchQueryParameters queryParams)
        {
            DC.ApplicationProfileSearchQueryParametersDataContract dc = null;
            if (queryParams != null)
            {
                dc = new DC.ApplicationProfileSearchQueryParametersDataContract();
                if (queryParams.AllWords2Search != null) dc.AllWords2Search = queryParams.AllWords2Search;
                if (queryParams.ExactPhrase2Search != null) dc.ExactPhrase2Search = queryParams.ExactPhrase2Search;
                if (queryParams.OneOrMoreWords2Search != null) dc.OneOrMoreWords2Search = queryParams.OneOrMoreWords2Search;
                if (queryParams.WordsToExclude2Search != null) dc.WordsToExclude2Search = queryParams.WordsToExclude2Search;
                if (queryParams.Description != null) dc.Description = queryParams.Description;
                if (queryParams.MainApplicationProfileName != null) dc.MainApplicationProfileName = queryParams.MainApplicationProfileName;
                if (queryParams.StartIdx.HasValue) dc.StartIdx = queryParams.StartIdx;
                if (queryParams.EndIdx.HasValue) dc.EndIdx = queryParams.EndIdx;
                if (queryParams.OrderParam.HasValue) dc.OrderParam = AppProfilesServiceAdapter.Transform(queryParams.OrderParam);
            }
            return dc;
        }

        #endregion ApplicationProfileSearchQueryParametersDataContract Transform Methods

        #region CompanyPlatformResourceSearchQueryParametersDataContract Transform Methods

        /// <summary>
        /// Maps the resource search criteria. The nullable IsActive flag is assigned, like the
        /// indexes, only when it has a value, so this mapper never turns a missing flag into false.
        /// The string criteria are copied only when they are non-null.
        /// </summary>
        public static ECApp.CompanyPlatformResourceSearchQueryParameters Transform(DC.CompanyPlatformResourceSearchQueryParametersDataContract dc)
        {
            ECApp.CompanyPlatformResourceSearchQueryParameters ent = null;
            if (dc != null)
            {
                ent = new ECApp.CompanyPlatformResourceSearchQueryParameters();
                if (dc.CompanyCode != null) ent.CompanyCode = dc.CompanyCode;
                if (dc.ResourceName != null) ent.ResourceName = dc.ResourceName;
                if (dc.Marketplace != null) ent.Marketplace = dc.Marketplace;
                if (dc.IsActive.HasValue) ent.IsActive = dc.IsActive;
                if (dc.StartIdx.HasValue) ent.StartIdx = dc.StartIdx;
                if (dc.EndIdx.HasValue) ent.EndIdx = dc.EndIdx;
                if (dc.OrderParam.HasValue) ent.OrderParam = AppProfilesServiceAdapter.Transform(dc.OrderParam);
                // This assignment is independent of the ones above it. Its place after the
                // ordering step does not change the result.
                if (dc.AllWords2Search != null) ent.AllWords2Search = dc.AllWords2Search;
            }
            return ent;
        }

        public static CustomList<ECApp.CompanyPlatformResourceSearchQueryParameters> Transform(CustomListDataContract<DC.CompanyPlatformResourceSearchQueryParametersDataContract> dcs)
        {
            // Resolves to the resource-search contract-to-entity overload above, so each element
            // gets the same IsActive, string and paging guards.
            return AppProfilesServiceAdapter.TransformDataContractListToCustomList(dcs, AppProfilesServiceAdapter.Transform);
        }

        #endregion CompanyPlatformResourceSearchQueryParametersDataContract Transform Methods
    }
}
