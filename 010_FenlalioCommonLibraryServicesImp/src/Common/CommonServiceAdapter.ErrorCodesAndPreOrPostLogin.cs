/*
 * Converts external-integration error codes and pre/post-login values between the service
 * data-contract enums and the entity enums under the es alias. Each scalar overload of Transform
 * checks the input against each listed member in turn and returns the member of the same name in
 * the other enum. Any value outside that list, such as an integer cast to the enum type, ends in a
 * NotSupportedException. Nullable overloads turn null into null and otherwise repeat the same
 * mapping, while list overloads convert item by item and copy HasMoreEntities across. The
 * pre/post-login overloads convert only from contract to entity.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	using System;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.SOA;
	using es = Fenlalio.CommonLibrary.Entities.Common;
	using Fenlalio.CommonLibrary.Collections;
	using CommonLibrary.Common;

	#region Common

	public partial class CommonServiceAdapter : ServiceAdapterBase
	{

		/// <summary>
		/// Maps a contract error code to the entity error code by member name, not by underlying
		/// number, so the two enums may number their members differently. For example, InvalidOffer
		/// fails the first four comparisons, matches the fifth and returns es InvalidOffer. A
		/// member added to either enum needs a matching line here and in the other three error-code
		/// overloads. Otherwise a value using that member falls through to the exception below.
		/// </summary>
		public static es.ExternalIntegrationErrorCodesEnum Transform(ExternalIntegrationErrorCodesDataContract enumDcValue)
		{
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ConfigurationNotFound) return es.ExternalIntegrationErrorCodesEnum.ConfigurationNotFound;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.InvalidAuthentication) return es.ExternalIntegrationErrorCodesEnum.InvalidAuthentication;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.AccountLocked) return es.ExternalIntegrationErrorCodesEnum.AccountLocked;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.TooManyConnections) return es.ExternalIntegrationErrorCodesEnum.TooManyConnections;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.InvalidOffer) return es.ExternalIntegrationErrorCodesEnum.InvalidOffer;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.InvalidMembership) return es.ExternalIntegrationErrorCodesEnum.InvalidMembership;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.InvalidInput) return es.ExternalIntegrationErrorCodesEnum.InvalidInput;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.InputCannotBeNull) return es.ExternalIntegrationErrorCodesEnum.InputCannotBeNull;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.InputNotFound) return es.ExternalIntegrationErrorCodesEnum.InputNotFound;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.InvalidArgument) return es.ExternalIntegrationErrorCodesEnum.InvalidArgument;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ArgumentNotEditable) return es.ExternalIntegrationErrorCodesEnum.ArgumentNotEditable;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.MissingArgument) return es.ExternalIntegrationErrorCodesEnum.MissingArgument;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.TooManyArguments) return es.ExternalIntegrationErrorCodesEnum.TooManyArguments;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.MandatoryArgument) return es.ExternalIntegrationErrorCodesEnum.MandatoryArgument;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.NoAccess) return es.ExternalIntegrationErrorCodesEnum.NoAccess;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.SystemError) return es.ExternalIntegrationErrorCodesEnum.SystemError;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ObjectNotFound) return es.ExternalIntegrationErrorCodesEnum.ObjectNotFound;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.NotPossibleToProceed) return es.ExternalIntegrationErrorCodesEnum.NotPossibleToProceed;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ReferenceAlreadyExists) return es.ExternalIntegrationErrorCodesEnum.ReferenceAlreadyExists;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.CompanyDoesNotExist) return es.ExternalIntegrationErrorCodesEnum.CompanyDoesNotExist;
			// Reached only when the input equals none of the twenty members listed above. The
			// caller gets an exception rather than a default code, so an unmapped value cannot
			// quietly turn into some other error.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Nullable form of the overload above. It repeats the twenty comparisons instead of
		/// calling that overload, so both lists have to be changed together.
		/// </summary>
		public static es.ExternalIntegrationErrorCodesEnum? Transform(ExternalIntegrationErrorCodesDataContract? enumDcValue)
		{
			// Only a missing value maps to null. A non-null value that is not listed still throws
			// below, so the nullable form does not hide unknown codes.
			if (enumDcValue != null)
			{
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ConfigurationNotFound) return es.ExternalIntegrationErrorCodesEnum.ConfigurationNotFound;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.InvalidAuthentication) return es.ExternalIntegrationErrorCodesEnum.InvalidAuthentication;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.AccountLocked) return es.ExternalIntegrationErrorCodesEnum.AccountLocked;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.TooManyConnections) return es.ExternalIntegrationErrorCodesEnum.TooManyConnections;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.InvalidOffer) return es.ExternalIntegrationErrorCodesEnum.InvalidOffer;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.InvalidMembership) return es.ExternalIntegrationErrorCodesEnum.InvalidMembership;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.InvalidInput) return es.ExternalIntegrationErrorCodesEnum.InvalidInput;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.InputCannotBeNull) return es.ExternalIntegrationErrorCodesEnum.InputCannotBeNull;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.InputNotFound) return es.ExternalIntegrationErrorCodesEnum.InputNotFound;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.InvalidArgument) return es.ExternalIntegrationErrorCodesEnum.InvalidArgument;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ArgumentNotEditable) return es.ExternalIntegrationErrorCodesEnum.ArgumentNotEditable;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.MissingArgument) return es.ExternalIntegrationErrorCodesEnum.MissingArgument;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.TooManyArguments) return es.ExternalIntegrationErrorCodesEnum.TooManyArguments;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.MandatoryArgument) return es.ExternalIntegrationErrorCodesEnum.MandatoryArgument;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.NoAccess) return es.ExternalIntegrationErrorCodesEnum.NoAccess;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.SystemError) return es.ExternalIntegrationErrorCodesEnum.SystemError;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ObjectNotFound) return es.ExternalIntegrationErrorCodesEnum.ObjectNotFound;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.NotPossibleToProceed) return es.ExternalIntegrationErrorCodesEnum.NotPossibleToProceed;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ReferenceAlreadyExists) return es.ExternalIntegrationErrorCodesEnum.ReferenceAlreadyExists;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.CompanyDoesNotExist) return es.ExternalIntegrationErrorCodesEnum.CompanyDoesNotExist;
				throw new NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Converts a contract list into an entity list. Both a null list and an empty list produce
		/// null, not an empty list, so callers must check for null before they enumerate the
		/// result.
		/// </summary>
		public static CustomList<es.ExternalIntegrationErrorCodesEnum> Transform(CustomListDataContract<ExternalIntegrationErrorCodesDataContract> enumDcListValue)
		{
			CustomList<es.ExternalIntegrationErrorCodesEnum> enumList = null;
			// The emptiness check reads Count on the contract wrapper itself, while the loop below
			// walks its Items collection.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				enumList = new CustomList<es.ExternalIntegrationErrorCodesEnum>();
				// The flag is copied before any item is added. This lets the caller still see
				// whether the source reported more entities than the ones carried here.
				enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
				foreach (var enumDcValue in enumDcListValue.Items)
				{
					// Each element goes through the non-nullable overload. One unmapped code
					// therefore throws out of the whole call, and no partly filled list is
					// returned.
					enumList.Add(Transform(enumDcValue));
				}
			}
			return enumList;
		}

		/// <summary>
		/// Reverse of the contract-to-entity mapping. It compares the same twenty members in the
		/// same order, so the pair round-trips, for example es NoAccess becomes contract NoAccess
		/// and back again. An entity value outside the list throws instead of being sent on.
		/// </summary>
		public static ExternalIntegrationErrorCodesDataContract Transform(es.ExternalIntegrationErrorCodesEnum enumValue)
		{
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ConfigurationNotFound) return ExternalIntegrationErrorCodesDataContract.ConfigurationNotFound;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.InvalidAuthentication) return ExternalIntegrationErrorCodesDataContract.InvalidAuthentication;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.AccountLocked) return ExternalIntegrationErrorCodesDataContract.AccountLocked;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.TooManyConnections) return ExternalIntegrationErrorCodesDataContract.TooManyConnections;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.InvalidOffer) return ExternalIntegrationErrorCodesDataContract.InvalidOffer;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.InvalidMembership) return ExternalIntegrationErrorCodesDataContract.InvalidMembership;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.InvalidInput) return ExternalIntegrationErrorCodesDataContract.InvalidInput;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.InputCannotBeNull) return ExternalIntegrationErrorCodesDataContract.InputCannotBeNull;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.InputNotFound) return ExternalIntegrationErrorCodesDataContract.InputNotFound;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.InvalidArgument) return ExternalIntegrationErrorCodesDataContract.InvalidArgument;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ArgumentNotEditable) return ExternalIntegrationErrorCodesDataContract.ArgumentNotEditable;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.MissingArgument) return ExternalIntegrationErrorCodesDataContract.MissingArgument;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.TooManyArguments) return ExternalIntegrationErrorCodesDataContract.TooManyArguments;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.MandatoryArgument) return ExternalIntegrationErrorCodesDataContract.MandatoryArgument;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.NoAccess) return ExternalIntegrationErrorCodesDataContract.NoAccess;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.SystemError) return ExternalIntegrationErrorCodesDataContract.SystemError;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ObjectNotFound) return ExternalIntegrationErrorCodesDataContract.ObjectNotFound;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.NotPossibleToProceed) return ExternalIntegrationErrorCodesDataContract.NotPossibleToProceed;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ReferenceAlreadyExists) return ExternalIntegrationErrorCodesDataContract.ReferenceAlreadyExists;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.CompanyDoesNotExist) return ExternalIntegrationErrorCodesDataContract.CompanyDoesNotExist;
			// Thrown for any entity value not matched above, which keeps unknown codes from being
			// sent as some other contract member.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Nullable reverse mapping. Null in gives null out, and a non-null value follows the same
		/// twenty comparisons as the scalar reverse overload without calling it.
		/// </summary>
		public static ExternalIntegrationErrorCodesDataContract? Transform(es.ExternalIntegrationErrorCodesEnum? enumValue)
		{
			if (enumValue != null)
			{
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ConfigurationNotFound) return ExternalIntegrationErrorCodesDataContract.ConfigurationNotFound;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.InvalidAuthentication) return ExternalIntegrationErrorCodesDataContract.InvalidAuthentication;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.AccountLocked) return ExternalIntegrationErrorCodesDataContract.AccountLocked;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.TooManyConnections) return ExternalIntegrationErrorCodesDataContract.TooManyConnections;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.InvalidOffer) return ExternalIntegrationErrorCodesDataContract.InvalidOffer;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.InvalidMembership) return ExternalIntegrationErrorCodesDataContract.InvalidMembership;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.InvalidInput) return ExternalIntegrationErrorCodesDataContract.InvalidInput;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.InputCannotBeNull) return ExternalIntegrationErrorCodesDataContract.InputCannotBeNull;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.InputNotFound) return ExternalIntegrationErrorCodesDataContract.InputNotFound;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.InvalidArgument) return ExternalIntegrationErrorCodesDataContract.InvalidArgument;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ArgumentNotEditable) return ExternalIntegrationErrorCodesDataContract.ArgumentNotEditable;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.MissingArgument) return ExternalIntegrationErrorCodesDataContract.MissingArgument;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.TooManyArguments) return ExternalIntegrationErrorCodesDataContract.TooManyArguments;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.MandatoryArgument) return ExternalIntegrationErrorCodesDataContract.MandatoryArgument;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.NoAccess) return ExternalIntegrationErrorCodesDataContract.NoAccess;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.SystemError) return ExternalIntegrationErrorCodesDataContract.SystemError;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ObjectNotFound) return ExternalIntegrationErrorCodesDataContract.ObjectNotFound;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.NotPossibleToProceed) return ExternalIntegrationErrorCodesDataContract.NotPossibleToProceed;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ReferenceAlreadyExists) return ExternalIntegrationErrorCodesDataContract.ReferenceAlreadyExists;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.CompanyDoesNotExist) return ExternalIntegrationErrorCodesDataContract.CompanyDoesNotExist;
				// Only non-null values that match no listed member reach this throw. A null value
				// skips the block and returns null.
				throw new NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Converts an entity list into a contract list. A null or empty input yields null rather
		/// than an empty contract list, which matches the contract-to-entity list overload.
		/// </summary>
		public static CustomListDataContract<ExternalIntegrationErrorCodesDataContract> Transform(CustomList<es.ExternalIntegrationErrorCodesEnum> enumList)
		{
			CustomListDataContract<ExternalIntegrationErrorCodesDataContract> enumDcList = null;
			if (enumList != null && enumList.Count > 0)
			{
				enumDcList = new CustomListDataContract<ExternalIntegrationErrorCodesDataContract>();
				// The contract wrapper keeps its elements in a separate Items collection, and this
				// step assigns a new list to it before anything is added. The entity CustomList,
				// by contrast, is enumerated and filled directly.
				enumDcList.Items = new CustomList<ExternalIntegrationErrorCodesDataContract>();
				// Keeps the more-entities flag so the contract list reports the same paging state
				// as the entity list it came from.
				enumDcList.HasMoreEntities = enumList.HasMoreEntities;
				foreach (var enumValue in enumList)
				{
					// Uses the non-nullable entity-to-contract overload for each element. An
					// unmapped value throws and abandons the whole list.
					enumDcList.Items.Add(Transform(enumValue));
				}
			}
			return enumDcList;
		}

		#region PreOrPostLoginEnum

		/// <summary>
		/// Maps the three contract login-timing values to the entity enum by name. Both is matched
		/// as its own member, not built from Pre and Post. Any other value throws.
		/// </summary>
		public static es.PreOrPostLoginEnum Transform(PreOrPostLoginDataContract enumDcValue)
		{
			if (enumDcValue == PreOrPostLoginDataContract.Pre) return es.PreOrPostLoginEnum.Pre;
			if (enumDcValue == PreOrPostLoginDataContract.Post) return es.PreOrPostLoginEnum.Post;
			if (enumDcValue == PreOrPostLoginDataContract.Both) return es.PreOrPostLoginEnum.Both;
			// Reached for a contract value outside Pre, Post and Both, for example an integer cast
			// to the enum type that is not one of those members.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Nullable form of the login-timing mapping. Null gives null, and a non-null value is
		/// matched against the same three members, so an unknown value still throws.
		/// </summary>
		public static es.PreOrPostLoginEnum? Transform(PreOrPostLoginDataContract? enumDcValue)
		{
			if (enumDcValue != null)
			{
				if (enumDcValue.Value == PreOrPostLoginDataContract.Pre) return es.PreOrPostLoginEnum.Pre;
				if (enumDcValue.Value == PreOrPostLoginDataContract.Post) return es.PreOrPostLoginEnum.Post;
				if (enumDcValue.Value == PreOrPostLoginDataContract.Both) return es.PreOrPostLoginEnum.Both;
				// Raised only for a non-null value that is not Pre, Post or Both. A null value
				// never gets this far.
				throw new NotSupportedException();
			}
			// A missing login-timing value stays missing instead of defaulting to any of the three
			// members.
			return null;
		}


		#endregion

		#endregion

	}
}
