/*
 * Converts values between the service-contract types and the entity-layer types used by the
 * AppProfiles adapter, in both directions. The owner-type pair has a switch overload for plain
 * values and a nullable overload that checks HasValue and forwards the bare value. The order-param
 * overloads take and return nullables only and switch inline after the HasValue check. The
 * result-set overloads build a new data contract and copy just Id and Description.
 */
using System;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    /// <summary>
    /// Transform overloads the other adapter pieces call but no piece declared. Enum values are
    /// mapped member by member by name; an unknown value throws NotSupportedException.
    /// </summary>
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        #region ApplicationProfileOwnerType

        /// <summary>
        /// Example: ApplicationProfileOwnerTypeDataContract.BusinessUnit gives
        /// ApplicationProfileOwnerTypeEnum.BusinessUnit. The pairing is by case label, not by
        /// numeric value, so the two enums may number their members differently.
        /// </summary>
        public static ApplicationProfileOwnerTypeEnum Transform(ApplicationProfileOwnerTypeDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case ApplicationProfileOwnerTypeDataContract.User:
                    return ApplicationProfileOwnerTypeEnum.User;
                case ApplicationProfileOwnerTypeDataContract.Company:
                    return ApplicationProfileOwnerTypeEnum.Company;
                case ApplicationProfileOwnerTypeDataContract.BusinessUnit:
                    return ApplicationProfileOwnerTypeEnum.BusinessUnit;
                // A number cast to the enum that matches none of the three labels also lands here,
                // so a member added to the contract enum throws until a case is added for it.
                default:
                    throw new NotSupportedException();
            }
        }

        public static ApplicationProfileOwnerTypeEnum? Transform(ApplicationProfileOwnerTypeDataContract? enumDcValue)
        {
            // Null returns null before the switch is reached, so a missing owner type never raises
            // NotSupportedException.
            if (enumDcValue.HasValue)
            {
                return Transform(enumDcValue.Value);
            }
            return null;
        }

        /// <summary>
        /// Inverse of the contract-to-entity switch above; as long as the two switches stay in
        /// step, a round trip returns the starting member.
        /// </summary>
        public static ApplicationProfileOwnerTypeDataContract Transform(ApplicationProfileOwnerTypeEnum enumValue)
        {
            switch (enumValue)
            {
                case ApplicationProfileOwnerTypeEnum.User:
                    return ApplicationProfileOwnerTypeDataContract.User;
                case ApplicationProfileOwnerTypeEnum.Company:
                    return ApplicationProfileOwnerTypeDataContract.Company;
                case ApplicationProfileOwnerTypeEnum.BusinessUnit:
                    return ApplicationProfileOwnerTypeDataContract.BusinessUnit;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Same null pass-through as the contract-to-entity nullable overload.
        /// </summary>
        public static ApplicationProfileOwnerTypeDataContract? Transform(ApplicationProfileOwnerTypeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                return Transform(enumValue.Value);
            }
            return null;
        }

        #endregion

        #region GetCompanyResourcesOrderParam

        /// <summary>
        /// Unlike the owner-type pair, the mapping is written inside the HasValue branch, so this
        /// one overload handles both null and the two sort orders; e.g. VersionDateDESC maps to
        /// VersionDateDESC and null maps to null.
        /// </summary>
        public static GetCompanyResourcesOrderParamEnum? Transform(GetCompanyResourcesOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                switch (enumDcValue.Value)
                {
                    case GetCompanyResourcesOrderParamDataContract.VersionDateASC:
                        return GetCompanyResourcesOrderParamEnum.VersionDateASC;
                    case GetCompanyResourcesOrderParamDataContract.VersionDateDESC:
                        return GetCompanyResourcesOrderParamEnum.VersionDateDESC;
                    default:
                        throw new NotSupportedException();
                }
            }
            return null;
        }

        /// <summary>
        /// Mirror of the overload above for the entity-to-contract direction; any member other than
        /// the two VersionDate orders throws.
        /// </summary>
        public static GetCompanyResourcesOrderParamDataContract? Transform(GetCompanyResourcesOrderParamEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                switch (enumValue.Value)
                {
                    case GetCompanyResourcesOrderParamEnum.VersionDateASC:
                        return GetCompanyResourcesOrderParamDataContract.VersionDateASC;
                    case GetCompanyResourcesOrderParamEnum.VersionDateDESC:
                        return GetCompanyResourcesOrderParamDataContract.VersionDateDESC;
                    default:
                        throw new NotSupportedException();
                }
            }
            return null;
        }

        #endregion

        #region ApplicationProfileSearchByDescriptionOrderParam

        public static ApplicationProfileSearchByDescriptionOrderParamDataContract? Transform(ApplicationProfileSearchByDescriptionOrderParamEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                // The non-null value goes to the Transform overload that overload resolution
                // selects for the bare enum type; the member mapping itself happens there.
                return Transform(enumValue.Value);
            }
            return null;
        }

        #endregion

        #region Query result sets

        /// <summary>
        /// Transforms an ApplicationProfileSearchByDescriptionQueryResultSet to its data contract; null gives null.
        /// </summary>
        public static ApplicationProfileSearchByDescriptionQueryResultSetDataContract Transform(ApplicationProfileSearchByDescriptionQueryResultSet customResultSet)
        {
            ApplicationProfileSearchByDescriptionQueryResultSetDataContract dc = null;
            if (customResultSet != null)
            {
                // Only Id and Description are copied into a new instance on each call, so a field
                // added to either type needs a matching assignment here.
                dc = new ApplicationProfileSearchByDescriptionQueryResultSetDataContract();
                dc.Id = customResultSet.Id;
                dc.Description = customResultSet.Description;
            }
            return dc;
        }

        /// <summary>
        /// Transforms an ApplicationProfileSearchQueryResultSet to its data contract; null gives null.
        /// </summary>
        public static ApplicationProfileSearchQueryResultSetDataContract Transform(ApplicationProfileSearchQueryResultSet customResultSet)
        {
            ApplicationProfileSearchQueryResultSetDataContract dc = null;
            if (customResultSet != null)
            {
                // Same two-field copy as the description result set; the two overloads differ only
                // in their parameter and return types.
                dc = new ApplicationProfileSearchQueryResultSetDataContract();
                dc.Id = customResultSet.Id;
                dc.Description = customResultSet.Description;
            }
            return dc;
        }

        #endregion
    }
}
