/*
 * Converts three enum families between their data-contract and domain forms: access-area names,
 * dynamic page names and application-profile search orders. Each single-value overload walks an
 * if/else chain that matches one named member and returns the member of the same name on the other
 * side, and throws NotSupportedException for any value it has no branch for. The nullable
 * overloads pass null through and otherwise use the same chain, and the list overloads run each
 * element through the single-value overload of the same direction. All methods are static and keep
 * no state, so they can be called in any order.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
	public partial class AppProfilesServiceAdapter : ServiceAdapterBase
	{

        /// <summary>
		/// Transforms an enum.
		/// </summary>
		/// <param name="enumDcValue">Enum value.</param>
		/// <returns>Transformed enum value.</returns>
        public static AccessAreaNameEnum Transform(AccessAreaNameDataContract enumDcValue)
        {
            // Matching is by member name, not by numeric value, so the two enums need not agree on
            // their underlying integers. A value cast from an integer that names no member, such
            // as (AccessAreaNameDataContract)99, fails every test and reaches the throw.
            if (enumDcValue == AccessAreaNameDataContract.LastModifiedInterests) {
            	return AccessAreaNameEnum.LastModifiedInterests;
            }
            else if (enumDcValue == AccessAreaNameDataContract.LastModifiedRequests) {
            	return AccessAreaNameEnum.LastModifiedRequests;
            }
            else if (enumDcValue == AccessAreaNameDataContract.LastModifiedProcedures) {
            	return AccessAreaNameEnum.LastModifiedProcedures;
            }
            else if (enumDcValue == AccessAreaNameDataContract.LastModifiedLeads) {
            	return AccessAreaNameEnum.LastModifiedLeads;
            }
            else if (enumDcValue == AccessAreaNameDataContract.LastModifiedOpportunities) {
            	return AccessAreaNameEnum.LastModifiedOpportunities;
            }
            else if (enumDcValue == AccessAreaNameDataContract.LastModifiedReplies) {
            	return AccessAreaNameEnum.LastModifiedReplies;
            }
            else if (enumDcValue == AccessAreaNameDataContract.LastStarredObjects) {
            	return AccessAreaNameEnum.LastStarredObjects;
            }
            else if (enumDcValue == AccessAreaNameDataContract.NIELogLastModified) {
            	// If two members of the contract enum ever shared one numeric value, the first
            	// branch that matches would win, so the order of this chain would matter.
            	return AccessAreaNameEnum.NIELogLastModified;
            }
            else if (enumDcValue == AccessAreaNameDataContract.LastModifiedBusinessUnits) {
            	return AccessAreaNameEnum.LastModifiedBusinessUnits;
            }
            else {
                // The compiler does not check this chain for completeness, so a member added to
                // the contract enum without a new branch here throws at run time instead of
                // failing the build.
                throw new NotSupportedException();
            }
        }
        /// <summary>
		/// Transforms an enum.
		/// </summary>
		/// <param name="enumDcValue">Enum value.</param>
		/// <returns>Transformed enum value.</returns>
		public static AccessAreaNameEnum? Transform(AccessAreaNameDataContract? enumDcValue)
		{
			// The branches below must match the non-nullable overload for the same type.
			if (enumDcValue != null)
			{
    			// Example: a nullable holding LastModifiedProcedures fails the first two tests,
    			// matches the third and comes back as a nullable LastModifiedProcedures.
    			if (enumDcValue.Value == AccessAreaNameDataContract.LastModifiedInterests) {
            		return AccessAreaNameEnum.LastModifiedInterests;
            	}
            	else if (enumDcValue.Value == AccessAreaNameDataContract.LastModifiedRequests) {
            		return AccessAreaNameEnum.LastModifiedRequests;
            	}
            	else if (enumDcValue.Value == AccessAreaNameDataContract.LastModifiedProcedures) {
            		return AccessAreaNameEnum.LastModifiedProcedures;
            	}
            	else if (enumDcValue.Value == AccessAreaNameDataContract.LastModifiedLeads) {
            		return AccessAreaNameEnum.LastModifiedLeads;
            	}
            	else if (enumDcValue.Value == AccessAreaNameDataContract.LastModifiedOpportunities) {
            		return AccessAreaNameEnum.LastModifiedOpportunities;
            	}
            	else if (enumDcValue.Value == AccessAreaNameDataContract.LastModifiedReplies) {
            		return AccessAreaNameEnum.LastModifiedReplies;
            	}
            	else if (enumDcValue.Value == AccessAreaNameDataContract.LastStarredObjects) {
            		return AccessAreaNameEnum.LastStarredObjects;
            	}
            	else if (enumDcValue.Value == AccessAreaNameDataContract.NIELogLastModified) {
            		return AccessAreaNameEnum.NIELogLastModified;
            	}
            	else if (enumDcValue.Value == AccessAreaNameDataContract.LastModifiedBusinessUnits) {
            		return AccessAreaNameEnum.LastModifiedBusinessUnits;
            	}
            	else {
                	// Only non-null values the chain does not know reach this throw; null leaves
                	// through the outer else.
                	throw new NotSupportedException();
            	}
			}
			else
				return null;
		}
        /// <summary>
        /// Transforms an enum list.
        /// </summary>
        /// <param name="enumDcListValue">Enums list value.</param>
        /// <returns>List of entities.</returns>
        public static CustomList<AccessAreaNameEnum> Transform(CustomListDataContract<AccessAreaNameDataContract> enumDcListValue)
        {
            // The result starts as null and stays null unless the input holds at least one
            // element.
            CustomList<AccessAreaNameEnum> retVal = null;

            // The count is tested here, but the elements are read from Items. An input with no
            // elements gives null even when its HasMoreEntities is true, so that flag is not
            // passed on for an empty page.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                retVal = new CustomList<AccessAreaNameEnum>();
                // The paging flag is copied as it stands, so a caller can still tell whether more
                // entries exist beyond this list.
                retVal.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var dcValue in enumDcListValue.Items)
                {
                    // The element type is the non-nullable contract enum, so this resolves to the
                    // first overload. Example: Items holding LastModifiedReplies and
                    // LastStarredObjects, with HasMoreEntities true, gives a two-element list of
                    // the same names with HasMoreEntities true. If one element has no branch, the
                    // exception escapes and the partly filled list is dropped.
                    retVal.Add(Transform(dcValue));
                }
            }

            return retVal;
        }

        /// <summary>
		/// Transforms an enum.
		/// </summary>
		/// <param name="enumValue">Enum value.</param>
		/// <returns>Transformed enum value.</returns>
        public static AccessAreaNameDataContract Transform(AccessAreaNameEnum enumValue)
        {
            // This reverse chain mirrors the contract-to-domain one. Any member mapped in one
            // direction but not the other makes a round trip throw, so both chains have to change
            // together.
            if (enumValue == AccessAreaNameEnum.LastModifiedInterests) {
            	return AccessAreaNameDataContract.LastModifiedInterests;
            }
            else if (enumValue == AccessAreaNameEnum.LastModifiedRequests) {
            	return AccessAreaNameDataContract.LastModifiedRequests;
            }
            else if (enumValue == AccessAreaNameEnum.LastModifiedProcedures) {
            	return AccessAreaNameDataContract.LastModifiedProcedures;
            }
            else if (enumValue == AccessAreaNameEnum.LastModifiedLeads) {
            	return AccessAreaNameDataContract.LastModifiedLeads;
            }
            else if (enumValue == AccessAreaNameEnum.LastModifiedOpportunities) {
            	return AccessAreaNameDataContract.LastModifiedOpportunities;
            }
            else if (enumValue == AccessAreaNameEnum.LastModifiedReplies) {
            	return AccessAreaNameDataContract.LastModifiedReplies;
            }
            else if (enumValue == AccessAreaNameEnum.LastStarredObjects) {
            	return AccessAreaNameDataContract.LastStarredObjects;
            }
            else if (enumValue == AccessAreaNameEnum.NIELogLastModified) {
            	return AccessAreaNameDataContract.NIELogLastModified;
            }
            else if (enumValue == AccessAreaNameEnum.LastModifiedBusinessUnits) {
            	return AccessAreaNameDataContract.LastModifiedBusinessUnits;
            }
            else {
                // Reached for a domain value with no branch, including an integer cast that names
                // no member.
                throw new NotSupportedException();
            }
        }
        /// <summary>
		/// Transforms an enum.
		/// </summary>
		/// <param name="enumValue">Enum value.</param>
		/// <returns>Transformed enum value.</returns>
		public static AccessAreaNameDataContract? Transform(AccessAreaNameEnum? enumValue)
		{
			// An unknown non-null value still throws.
			if (enumValue != null)
			{
    			// Same branches as the non-nullable domain-to-contract overload, applied to the
    			// unwrapped value.
    			if (enumValue.Value == AccessAreaNameEnum.LastModifiedInterests) {
            		return AccessAreaNameDataContract.LastModifiedInterests;
            	}
            	else if (enumValue.Value == AccessAreaNameEnum.LastModifiedRequests) {
            		return AccessAreaNameDataContract.LastModifiedRequests;
            	}
            	else if (enumValue.Value == AccessAreaNameEnum.LastModifiedProcedures) {
            		return AccessAreaNameDataContract.LastModifiedProcedures;
            	}
            	else if (enumValue.Value == AccessAreaNameEnum.LastModifiedLeads) {
            		return AccessAreaNameDataContract.LastModifiedLeads;
            	}
            	else if (enumValue.Value == AccessAreaNameEnum.LastModifiedOpportunities) {
            		return AccessAreaNameDataContract.LastModifiedOpportunities;
            	}
            	else if (enumValue.Value == AccessAreaNameEnum.LastModifiedReplies) {
            		return AccessAreaNameDataContract.LastModifiedReplies;
            	}
            	else if (enumValue.Value == AccessAreaNameEnum.LastStarredObjects) {
            		return AccessAreaNameDataContract.LastStarredObjects;
            	}
            	else if (enumValue.Value == AccessAreaNameEnum.NIELogLastModified) {
            		return AccessAreaNameDataContract.NIELogLastModified;
            	}
            	else if (enumValue.Value == AccessAreaNameEnum.LastModifiedBusinessUnits) {
            		return AccessAreaNameDataContract.LastModifiedBusinessUnits;
            	}
            	else {
                	// As in the other nullable overloads, a non-null value outside the known
                	// members is not turned into null.
                	throw new NotSupportedException();
            	}
			}
			else
				return null;
		}
        /// <summary>
        /// Transforms an enum list.
        /// </summary>
        /// <param name="enumList">Enums list value.</param>
        /// <returns>List of entities.</returns>
        public static CustomListDataContract<AccessAreaNameDataContract> Transform(CustomList<AccessAreaNameEnum> enumList)
        {
            // Null and empty inputs both return null rather than an empty contract list.
            CustomListDataContract<AccessAreaNameDataContract> retVal = null;

            if (enumList != null && enumList.Count > 0)
            {
                retVal = new CustomListDataContract<AccessAreaNameDataContract>();
                // The contract list keeps its elements in Items, and the loop adds to that list,
                // so it is set to a new list before the first Add.
                retVal.Items = new CustomList<AccessAreaNameDataContract>();
                retVal.HasMoreEntities = enumList.HasMoreEntities;
                // The domain list is enumerated directly, while the contract-to-domain overload
                // reads the contract list's Items.
                foreach (var value in enumList)
                {
                    // Each element resolves to the non-nullable domain-to-contract overload, so an
                    // unknown value throws partway through and nothing is returned.
                    retVal.Items.Add(Transform(value));
                }
            }

            return retVal;
        }
        /// <summary>
		/// Transforms an enum.
		/// </summary>
		/// <param name="enumDcValue">Enum value.</param>
		/// <returns>Transformed enum value.</returns>
        public static DynamicPageNameEnum Transform(DynamicPageNameDataContract enumDcValue)
        {
            // A value without a branch throws.
            if (enumDcValue == DynamicPageNameDataContract.WorkArea) {
            	// WorkArea is the only member mapped for page names. Any other value, known to the
            	// enum or not, goes to the throw.
            	return DynamicPageNameEnum.WorkArea;
            }
            else {
                throw new NotSupportedException();
            }
        }
        /// <summary>
		/// Transforms an enum.
		/// </summary>
		/// <param name="enumDcValue">Enum value.</param>
		/// <returns>Transformed enum value.</returns>
		public static DynamicPageNameEnum? Transform(DynamicPageNameDataContract? enumDcValue)
		{
			// A null input stays null.
			if (enumDcValue != null)
			{
    			// A non-null WorkArea maps to WorkArea, and every other non-null value throws.
    			if (enumDcValue.Value == DynamicPageNameDataContract.WorkArea) {
            		return DynamicPageNameEnum.WorkArea;
            	}
            	else {
                	throw new NotSupportedException();
            	}
			}
			else
				return null;
		}
        /// <summary>
        /// Transforms an enum list.
        /// </summary>
        /// <param name="enumDcListValue">Enums list value.</param>
        /// <returns>List of entities.</returns>
        public static CustomList<DynamicPageNameEnum> Transform(CustomListDataContract<DynamicPageNameDataContract> enumDcListValue)
        {
            // Same shape as the access-area list overload: null for null or empty input, otherwise
            // one element out for each element in.
            CustomList<DynamicPageNameEnum> retVal = null;

            // As with the access-area list, an empty input yields null and its HasMoreEntities
            // flag is not kept.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                retVal = new CustomList<DynamicPageNameEnum>();
                retVal.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var dcValue in enumDcListValue.Items)
                {
                    // Resolves to the non-nullable page-name overload, so an element other than
                    // WorkArea throws.
                    retVal.Add(Transform(dcValue));
                }
            }

            return retVal;
        }

        /// <summary>
		/// Transforms an enum.
		/// </summary>
		/// <param name="enumValue">Enum value.</param>
		/// <returns>Transformed enum value.</returns>
        public static DynamicPageNameDataContract Transform(DynamicPageNameEnum enumValue)
        {
            // A domain value without a branch throws.
            if (enumValue == DynamicPageNameEnum.WorkArea) {
            	// The only reverse mapping for page names. It has to stay in step with the
            	// contract-to-domain chain above.
            	return DynamicPageNameDataContract.WorkArea;
            }
            else {
                throw new NotSupportedException();
            }
        }
        /// <summary>
		/// Transforms an enum.
		/// </summary>
		/// <param name="enumValue">Enum value.</param>
		/// <returns>Transformed enum value.</returns>
		public static DynamicPageNameDataContract? Transform(DynamicPageNameEnum? enumValue)
		{
			// A null input stays null.
			if (enumValue != null)
			{
    			// Same single branch as the non-nullable overload, reached only for a non-null
    			// input.
    			if (enumValue.Value == DynamicPageNameEnum.WorkArea) {
            		return DynamicPageNameDataContract.WorkArea;
            	}
            	else {
                	throw new NotSupportedException();
            	}
			}
			else
				return null;
		}
        /// <summary>
        /// Transforms an enum list.
        /// </summary>
        /// <param name="enumList">Enums list value.</param>
        /// <returns>List of entities.</returns>
        public static CustomListDataContract<DynamicPageNameDataContract> Transform(CustomList<DynamicPageNameEnum> enumList)
        {
            // Returns null for a null or empty domain list.
            CustomListDataContract<DynamicPageNameDataContract> retVal = null;

            if (enumList != null && enumList.Count > 0)
            {
                retVal = new CustomListDataContract<DynamicPageNameDataContract>();
                retVal.Items = new CustomList<DynamicPageNameDataContract>();
                // The paging flag is copied from the domain list onto the new contract list before
                // any element is converted.
                retVal.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var value in enumList)
                {
                    // Each WorkArea becomes the contract WorkArea, and any other value throws
                    // before the list is returned.
                    retVal.Items.Add(Transform(value));
                }
            }

            return retVal;
        }
        /// <summary>
		/// Transforms an enum.
		/// </summary>
		/// <param name="enumDcValue">Enum value.</param>
		/// <returns>Transformed enum value.</returns>
        public static ApplicationProfileSearchOrderParamEnum Transform(ApplicationProfileSearchOrderParamDataContract enumDcValue)
        {
            // Each sort key and direction pair is its own member, four keys with an ASC and a DESC
            // each, so the direction is never mapped apart from the key. Example:
            // Description_CZ_DESC fails three tests and returns on the fourth.
            if (enumDcValue == ApplicationProfileSearchOrderParamDataContract.DescriptionASC) {
            	return ApplicationProfileSearchOrderParamEnum.DescriptionASC;
            }
            else if (enumDcValue == ApplicationProfileSearchOrderParamDataContract.DescriptionDESC) {
            	return ApplicationProfileSearchOrderParamEnum.DescriptionDESC;
            }
            else if (enumDcValue == ApplicationProfileSearchOrderParamDataContract.Description_CZ_ASC) {
            	return ApplicationProfileSearchOrderParamEnum.Description_CZ_ASC;
            }
            else if (enumDcValue == ApplicationProfileSearchOrderParamDataContract.Description_CZ_DESC) {
            	return ApplicationProfileSearchOrderParamEnum.Description_CZ_DESC;
            }
            else if (enumDcValue == ApplicationProfileSearchOrderParamDataContract.MainApplicationProfileNameASC) {
            	return ApplicationProfileSearchOrderParamEnum.MainApplicationProfileNameASC;
            }
            else if (enumDcValue == ApplicationProfileSearchOrderParamDataContract.MainApplicationProfileNameDESC) {
            	return ApplicationProfileSearchOrderParamEnum.MainApplicationProfileNameDESC;
            }
            else if (enumDcValue == ApplicationProfileSearchOrderParamDataContract.VersionDateASC) {
            	return ApplicationProfileSearchOrderParamEnum.VersionDateASC;
            }
            else if (enumDcValue == ApplicationProfileSearchOrderParamDataContract.VersionDateDESC) {
            	return ApplicationProfileSearchOrderParamEnum.VersionDateDESC;
            }
            else {
                // Any search-order value outside these eight members ends here.
                throw new NotSupportedException();
            }
        }
        /// <summary>
		/// Transforms an enum.
		/// </summary>
		/// <param name="enumDcValue">Enum value.</param>
		/// <returns>Transformed enum value.</returns>
		public static ApplicationProfileSearchOrderParamEnum? Transform(ApplicationProfileSearchOrderParamDataContract? enumDcValue)
		{
			if (enumDcValue != null)
			{
    			// Same eight branches as the non-nullable search-order overload, applied to the
    			// unwrapped value.
    			if (enumDcValue.Value == ApplicationProfileSearchOrderParamDataContract.DescriptionASC) {
            		return ApplicationProfileSearchOrderParamEnum.DescriptionASC;
            	}
            	else if (enumDcValue.Value == ApplicationProfileSearchOrderParamDataContract.DescriptionDESC) {
            		return ApplicationProfileSearchOrderParamEnum.DescriptionDESC;
            	}
            	else if (enumDcValue.Value == ApplicationProfileSearchOrderParamDataContract.Description_CZ_ASC) {
            		return ApplicationProfileSearchOrderParamEnum.Description_CZ_ASC;
            	}
            	else if (enumDcValue.Value == ApplicationProfileSearchOrderParamDataContract.Description_CZ_DESC) {
            		return ApplicationProfileSearchOrderParamEnum.Description_CZ_DESC;
            	}
            	else if (enumDcValue.Value == ApplicationProfileSearchOrderParamDataContract.MainApplicationProfileNameASC) {
            		return ApplicationProfileSearchOrderParamEnum.MainApplicationProfileNameASC;
            	}
            	else if (enumDcValue.Value == ApplicationProfileSearchOrderParamDataContract.MainApplicationProfileNameDESC) {
            		return ApplicationProfileSearchOrderParamEnum.MainApplicationProfileNameDESC;
            	}
            	else if (enumDcValue.Value == ApplicationProfileSearchOrderParamDataContract.VersionDateASC) {
            		return ApplicationProfileSearchOrderParamEnum.VersionDateASC;
            	}
            	else if (enumDcValue.Value == ApplicationProfileSearchOrderParamDataContract.VersionDateDESC) {
            		return ApplicationProfileSearchOrderParamEnum.VersionDateDESC;
            	}
            	else {
                	// A non-null value with no branch throws here, and null leaves through the
                	// outer else.
                	throw new NotSupportedException();
            	}
			}
			else
				return null;
		}
        /// <summary>
        /// Transforms an enum list.
        /// </summary>
        /// <param name="enumDcListValue">Enums list value.</param>
        /// <returns>List of entities.</returns>
        public static CustomList<ApplicationProfileSearchOrderParamEnum> Transform(CustomListDataContract<ApplicationProfileSearchOrderParamDataContract> enumDcListValue)
        {
            // Null for a null or empty contract list, otherwise one domain value for each item.
            CustomList<ApplicationProfileSearchOrderParamEnum> retVal = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                retVal = new CustomList<ApplicationProfileSearchOrderParamEnum>();
                // Copies the paging flag so a caller still sees whether more results exist beyond
                // this page.
                retVal.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var dcValue in enumDcListValue.Items)
                {
                    // Resolves to the non-nullable search-order overload, so one unknown item
                    // aborts the whole conversion.
                    retVal.Add(Transform(dcValue));
                }
            }

            return retVal;
        }

        /// <summary>
		/// Transforms an enum.
		/// </summary>
		/// <param name="enumValue">Enum value.</param>
		/// <returns>Transformed enum value.</returns>
        public static ApplicationProfileSearchOrderParamDataContract Transform(ApplicationProfileSearchOrderParamEnum enumValue)
        {
            // Reverse of the contract-to-domain search-order chain, with the same eight key and
            // direction members in the same order.
            if (enumValue == ApplicationProfileSearchOrderParamEnum.DescriptionASC) {
            	return ApplicationProfileSearchOrderParamDataContract.DescriptionASC;
            }
            else if (enumValue == ApplicationProfileSearchOrderParamEnum.DescriptionDESC) {
            	return ApplicationProfileSearchOrderParamDataContract.DescriptionDESC;
            }
            else if (enumValue == ApplicationProfileSearchOrderParamEnum.Description_CZ_ASC) {
            	return ApplicationProfileSearchOrderParamDataContract.Description_CZ_ASC;
            }
            else if (enumValue == ApplicationProfileSearchOrderParamEnum.Description_CZ_DESC) {
            	return ApplicationProfileSearchOrderParamDataContract.Description_CZ_DESC;
            }
            else if (enumValue == ApplicationProfileSearchOrderParamEnum.MainApplicationProfileNameASC) {
            	return ApplicationProfileSearchOrderParamDataContract.MainApplicationProfileNameASC;
            }
            else if (enumValue == ApplicationProfileSearchOrderParamEnum.MainApplicationProfileNameDESC) {
            	return ApplicationProfileSearchOrderParamDataContract.MainApplicationProfileNameDESC;
            }
            else if (enumValue == ApplicationProfileSearchOrderParamEnum.VersionDateASC) {
            	return ApplicationProfileSearchOrderParamDataContract.VersionDateASC;
            }
            else if (enumValue == ApplicationProfileSearchOrderParamEnum.VersionDateDESC) {
            	return ApplicationProfileSearchOrderParamDataContract.VersionDateDESC;
            }
            else {
                // A domain search order with no branch throws, so a member added to the domain
                // enum needs a branch here and in the contract-to-domain chains.
                throw new NotSupportedException();
            }
        }
	}
}
