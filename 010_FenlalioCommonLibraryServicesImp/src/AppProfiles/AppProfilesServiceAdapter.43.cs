using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
	/// <summary>
	/// Converts enum values between the service contract types and the domain types. Each mapping
	/// goes by member name, one branch per member, and never by the underlying numeric value. When
	/// a member is added to either side, a branch has to be added in both directions, or that value
	/// will throw NotSupportedException.
	/// </summary>
	public partial class AppProfilesServiceAdapter : ServiceAdapterBase
	{

        /// <summary>
		/// Transforms an enum.
		/// </summary>
		/// <param name="enumDcValue">Enum value.</param>
		/// <returns>Transformed enum value.</returns>
        public static AccessAreaNameEnum Transform(AccessAreaNameDataContract enumDcValue)
        {
            // The branches compare named members one at a time. A value with no matching member,
            // such as an integer cast to the enum, falls through to the exception.
            if (enumDcValue == AccessAreaNameDataContract.ApplicationProfile) {
            	return AccessAreaNameEnum.ApplicationProfile;
            }
            else if (enumDcValue == AccessAreaNameDataContract.ApplicationParameterDictionary) {
            	return AccessAreaNameEnum.ApplicationParameterDictionary;
            }
            else if (enumDcValue == AccessAreaNameDataContract.DomainsModule) {
            	return AccessAreaNameEnum.DomainsModule;
            }
            else if (enumDcValue == AccessAreaNameDataContract.IdentityAndAccessModule) {
            	return AccessAreaNameEnum.IdentityAndAccessModule;
            }
            else if (enumDcValue == AccessAreaNameDataContract.SystemLogsModule) {
            	return AccessAreaNameEnum.SystemLogsModule;
            }
            else if (enumDcValue == AccessAreaNameDataContract.VendorDictionaryModule) {
            	return AccessAreaNameEnum.VendorDictionaryModule;
            }
            else if (enumDcValue == AccessAreaNameDataContract.BillingModule) {
            	return AccessAreaNameEnum.BillingModule;
            }
            else if (enumDcValue == AccessAreaNameDataContract.None) {
            	return AccessAreaNameEnum.None;
            }
            else if (enumDcValue == AccessAreaNameDataContract.NumberChecksumCleanup) {
            	return AccessAreaNameEnum.NumberChecksumCleanup;
            }
            else {
                // Reached for any value that has no branch above, so an unknown contract value is
                // rejected instead of being converted into some default.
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
			// A null input stays null and is not turned into None. The branches below must match
			// the non-nullable overload for the same type.
			if (enumDcValue != null)
			{
    			if (enumDcValue.Value == AccessAreaNameDataContract.ApplicationProfile) {
            		return AccessAreaNameEnum.ApplicationProfile;
            	}
            	else if (enumDcValue.Value == AccessAreaNameDataContract.ApplicationParameterDictionary) {
            		return AccessAreaNameEnum.ApplicationParameterDictionary;
            	}
            	else if (enumDcValue.Value == AccessAreaNameDataContract.DomainsModule) {
            		return AccessAreaNameEnum.DomainsModule;
            	}
            	else if (enumDcValue.Value == AccessAreaNameDataContract.IdentityAndAccessModule) {
            		return AccessAreaNameEnum.IdentityAndAccessModule;
            	}
            	else if (enumDcValue.Value == AccessAreaNameDataContract.SystemLogsModule) {
            		return AccessAreaNameEnum.SystemLogsModule;
            	}
            	else if (enumDcValue.Value == AccessAreaNameDataContract.VendorDictionaryModule) {
            		return AccessAreaNameEnum.VendorDictionaryModule;
            	}
            	else if (enumDcValue.Value == AccessAreaNameDataContract.BillingModule) {
            		return AccessAreaNameEnum.BillingModule;
            	}
            	else if (enumDcValue.Value == AccessAreaNameDataContract.None) {
            		return AccessAreaNameEnum.None;
            	}
            	else if (enumDcValue.Value == AccessAreaNameDataContract.NumberChecksumCleanup) {
            		return AccessAreaNameEnum.NumberChecksumCleanup;
            	}
            	else {
                	// Rejects a value with no mapping in the same way as the non-nullable
                	// overload, so nullable and plain callers fail alike.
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
            CustomList<AccessAreaNameEnum> retVal = null;

            // A null list and an empty list both produce null, not an empty list. Callers must
            // treat null as "no items" in both cases.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                retVal = new CustomList<AccessAreaNameEnum>();
                // The paging flag is copied as is, so a page that had more entities still reports
                // that after the conversion. The items are added in their original order, which
                // keeps the page order intact.
                retVal.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // The loop runs over the contract list's Items, while the emptiness check above
                // used the contract list's own Count.
                foreach (var dcValue in enumDcListValue.Items)
                {
                    // Any item without a mapping throws, and the whole call fails. No partial list
                    // is returned.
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
            // This direction mirrors the contract-to-domain overload. A member present in only one
            // of the two overloads converts one way and throws the other way.
            if (enumValue == AccessAreaNameEnum.ApplicationProfile) {
            	return AccessAreaNameDataContract.ApplicationProfile;
            }
            else if (enumValue == AccessAreaNameEnum.ApplicationParameterDictionary) {
            	return AccessAreaNameDataContract.ApplicationParameterDictionary;
            }
            else if (enumValue == AccessAreaNameEnum.DomainsModule) {
            	return AccessAreaNameDataContract.DomainsModule;
            }
            else if (enumValue == AccessAreaNameEnum.IdentityAndAccessModule) {
            	return AccessAreaNameDataContract.IdentityAndAccessModule;
            }
            else if (enumValue == AccessAreaNameEnum.SystemLogsModule) {
            	return AccessAreaNameDataContract.SystemLogsModule;
            }
            else if (enumValue == AccessAreaNameEnum.VendorDictionaryModule) {
            	return AccessAreaNameDataContract.VendorDictionaryModule;
            }
            else if (enumValue == AccessAreaNameEnum.BillingModule) {
            	return AccessAreaNameDataContract.BillingModule;
            }
            else if (enumValue == AccessAreaNameEnum.None) {
            	return AccessAreaNameDataContract.None;
            }
            else if (enumValue == AccessAreaNameEnum.NumberChecksumCleanup) {
            	return AccessAreaNameDataContract.NumberChecksumCleanup;
            }
            else {
                // A domain value with no contract counterpart is rejected, so it never reaches the
                // service as an undefined contract value.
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
			// A null input stays null and is not turned into None. An unknown non-null value still
			// throws.
			if (enumValue != null)
			{
    			if (enumValue.Value == AccessAreaNameEnum.ApplicationProfile) {
            		return AccessAreaNameDataContract.ApplicationProfile;
            	}
            	else if (enumValue.Value == AccessAreaNameEnum.ApplicationParameterDictionary) {
            		return AccessAreaNameDataContract.ApplicationParameterDictionary;
            	}
            	else if (enumValue.Value == AccessAreaNameEnum.DomainsModule) {
            		return AccessAreaNameDataContract.DomainsModule;
            	}
            	else if (enumValue.Value == AccessAreaNameEnum.IdentityAndAccessModule) {
            		return AccessAreaNameDataContract.IdentityAndAccessModule;
            	}
            	else if (enumValue.Value == AccessAreaNameEnum.SystemLogsModule) {
            		return AccessAreaNameDataContract.SystemLogsModule;
            	}
            	else if (enumValue.Value == AccessAreaNameEnum.VendorDictionaryModule) {
            		return AccessAreaNameDataContract.VendorDictionaryModule;
            	}
            	else if (enumValue.Value == AccessAreaNameEnum.BillingModule) {
            		return AccessAreaNameDataContract.BillingModule;
            	}
            	else if (enumValue.Value == AccessAreaNameEnum.None) {
            		return AccessAreaNameDataContract.None;
            	}
            	else if (enumValue.Value == AccessAreaNameEnum.NumberChecksumCleanup) {
            		return AccessAreaNameDataContract.NumberChecksumCleanup;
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
        public static CustomListDataContract<AccessAreaNameDataContract> Transform(CustomList<AccessAreaNameEnum> enumList)
        {
            // Same rules as the contract-to-domain list overload: null or empty input gives null,
            // items keep their order, and HasMoreEntities is copied.
            CustomListDataContract<AccessAreaNameDataContract> retVal = null;

            // A null or empty list returns null rather than an empty contract list. Callers
            // reading the result must check for null before touching Items.
            if (enumList != null && enumList.Count > 0)
            {
                retVal = new CustomListDataContract<AccessAreaNameDataContract>();
                // The contract list has no Items of its own, so it is created here before any Add.
                retVal.Items = new CustomList<AccessAreaNameDataContract>();
                // The paging flag is carried across so the caller can still tell that this page is
                // not the last one.
                retVal.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var value in enumList)
                {
                    // One unmapped item throws and ends the call, so callers never get a contract
                    // list with some values left out.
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
            // Only None has a mapping for dynamic pages. Every other value throws.
            if (enumDcValue == DynamicPageNameDataContract.None) {
            	return DynamicPageNameEnum.None;
            }
            else {
                // Any dynamic page value other than None ends up here.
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
			// A null input stays null. A non-null value converts only when it is None.
			if (enumDcValue != null)
			{
    			if (enumDcValue.Value == DynamicPageNameDataContract.None) {
            		return DynamicPageNameEnum.None;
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
            // Null or empty input gives null. Because only None converts, a list holding any other
            // value throws.
            CustomList<DynamicPageNameEnum> retVal = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                retVal = new CustomList<DynamicPageNameEnum>();
                retVal.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var dcValue in enumDcListValue.Items)
                {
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
            // Only None maps back to the contract. Every other domain value throws.
            if (enumValue == DynamicPageNameEnum.None) {
            	return DynamicPageNameDataContract.None;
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
			// A null input stays null. A non-null value converts only when it is None.
			if (enumValue != null)
			{
    			if (enumValue.Value == DynamicPageNameEnum.None) {
            		return DynamicPageNameDataContract.None;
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
            // Null or empty input gives null. Any item other than None throws.
            CustomListDataContract<DynamicPageNameDataContract> retVal = null;

            if (enumList != null && enumList.Count > 0)
            {
                retVal = new CustomListDataContract<DynamicPageNameDataContract>();
                retVal.Items = new CustomList<DynamicPageNameDataContract>();
                retVal.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var value in enumList)
                {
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
            // Default is converted explicitly like the other members and is not used as a fallback
            // for unknown values. Those still throw below.
            if (enumDcValue == ApplicationProfileSearchOrderParamDataContract.Applications) {
            	return ApplicationProfileSearchOrderParamEnum.Applications;
            }
            else if (enumDcValue == ApplicationProfileSearchOrderParamDataContract.Users) {
            	return ApplicationProfileSearchOrderParamEnum.Users;
            }
            else if (enumDcValue == ApplicationProfileSearchOrderParamDataContract.Sessions) {
            	return ApplicationProfileSearchOrderParamEnum.Sessions;
            }
            else if (enumDcValue == ApplicationProfileSearchOrderParamDataContract.VendorApplications) {
            	return ApplicationProfileSearchOrderParamEnum.VendorApplications;
            }
            else if (enumDcValue == ApplicationProfileSearchOrderParamDataContract.VendorUsers) {
            	return ApplicationProfileSearchOrderParamEnum.VendorUsers;
            }
            else if (enumDcValue == ApplicationProfileSearchOrderParamDataContract.VendorSessions) {
            	return ApplicationProfileSearchOrderParamEnum.VendorSessions;
            }
            else if (enumDcValue == ApplicationProfileSearchOrderParamDataContract.OnlineUsers) {
            	return ApplicationProfileSearchOrderParamEnum.OnlineUsers;
            }
            else if (enumDcValue == ApplicationProfileSearchOrderParamDataContract.Default) {
            	return ApplicationProfileSearchOrderParamEnum.Default;
            }
            else {
                // Unknown sort orders are rejected instead of being replaced with Default.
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
			// A null sort order stays null and is not replaced with Default.
			if (enumDcValue != null)
			{
    			if (enumDcValue.Value == ApplicationProfileSearchOrderParamDataContract.Applications) {
            		return ApplicationProfileSearchOrderParamEnum.Applications;
            	}
            	else if (enumDcValue.Value == ApplicationProfileSearchOrderParamDataContract.Users) {
            		return ApplicationProfileSearchOrderParamEnum.Users;
            	}
            	else if (enumDcValue.Value == ApplicationProfileSearchOrderParamDataContract.Sessions) {
            		return ApplicationProfileSearchOrderParamEnum.Sessions;
            	}
            	else if (enumDcValue.Value == ApplicationProfileSearchOrderParamDataContract.VendorApplications) {
            		return ApplicationProfileSearchOrderParamEnum.VendorApplications;
            	}
            	else if (enumDcValue.Value == ApplicationProfileSearchOrderParamDataContract.VendorUsers) {
            		return ApplicationProfileSearchOrderParamEnum.VendorUsers;
            	}
            	else if (enumDcValue.Value == ApplicationProfileSearchOrderParamDataContract.VendorSessions) {
            		return ApplicationProfileSearchOrderParamEnum.VendorSessions;
            	}
            	else if (enumDcValue.Value == ApplicationProfileSearchOrderParamDataContract.OnlineUsers) {
            		return ApplicationProfileSearchOrderParamEnum.OnlineUsers;
            	}
            	else if (enumDcValue.Value == ApplicationProfileSearchOrderParamDataContract.Default) {
            		return ApplicationProfileSearchOrderParamEnum.Default;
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
        public static CustomList<ApplicationProfileSearchOrderParamEnum> Transform(CustomListDataContract<ApplicationProfileSearchOrderParamDataContract> enumDcListValue)
        {
            // Null or empty input gives null. The paging flag is copied, and the items keep the
            // order of the request.
            CustomList<ApplicationProfileSearchOrderParamEnum> retVal = null;

            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                retVal = new CustomList<ApplicationProfileSearchOrderParamEnum>();
                retVal.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var dcValue in enumDcListValue.Items)
                {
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
            // Mirrors the contract-to-domain sort order mapping. Both overloads must list the same
            // members.
            if (enumValue == ApplicationProfileSearchOrderParamEnum.Applications) {
            	return ApplicationProfileSearchOrderParamDataContract.Applications;
            }
            else if (enumValue == ApplicationProfileSearchOrderParamEnum.Users) {
            	return ApplicationProfileSearchOrderParamDataContract.Users;
            }
            else if (enumValue == ApplicationProfileSearchOrderParamEnum.Sessions) {
            	return ApplicationProfileSearchOrderParamDataContract.Sessions;
            }
            else if (enumValue == ApplicationProfileSearchOrderParamEnum.VendorApplications) {
            	return ApplicationProfileSearchOrderParamDataContract.VendorApplications;
            }
            else if (enumValue == ApplicationProfileSearchOrderParamEnum.VendorUsers) {
            	return ApplicationProfileSearchOrderParamDataContract.VendorUsers;
            }
            else if (enumValue == ApplicationProfileSearchOrderParamEnum.VendorSessions) {
            	return ApplicationProfileSearchOrderParamDataContract.VendorSessions;
            }
            else if (enumValue == ApplicationProfileSearchOrderParamEnum.OnlineUsers) {
            	return ApplicationProfileSearchOrderParamDataContract.OnlineUsers;
            }
            else if (enumValue == ApplicationProfileSearchOrderParamEnum.Default) {
            	return ApplicationProfileSearchOrderParamDataContract.Default;
            }
            else {
                // A domain sort order with no contract counterpart throws instead of being sent as
                // Default.
                throw new NotSupportedException();
            }
        }
	}
}
