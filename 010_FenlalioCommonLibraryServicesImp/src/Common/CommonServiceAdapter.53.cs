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
		/// Maps each contract member to the entity member of the same name by comparing members,
		/// not by casting the underlying number. The two enums can therefore number their members
		/// differently. Any value not listed, such as an integer cast to the enum or a member added
		/// to one enum but not here, throws NotSupportedException.
		/// </summary>
		public static es.ExternalIntegrationErrorCodesEnum Transform(ExternalIntegrationErrorCodesDataContract enumDcValue)
		{
			// None is mapped like any other member and is not treated as absence. Only the
			// nullable overload turns a missing value into null.
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.None) return es.ExternalIntegrationErrorCodesEnum.None;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ErrBroadcast) return es.ExternalIntegrationErrorCodesEnum.ErrBroadcast;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ErrDataFormat) return es.ExternalIntegrationErrorCodesEnum.ErrDataFormat;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ErrProtocolIO) return es.ExternalIntegrationErrorCodesEnum.ErrProtocolIO;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ErrProtocolIdle) return es.ExternalIntegrationErrorCodesEnum.ErrProtocolIdle;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ErrProtocolLink) return es.ExternalIntegrationErrorCodesEnum.ErrProtocolLink;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ErrMissingField) return es.ExternalIntegrationErrorCodesEnum.ErrMissingField;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ErrInvalidValue) return es.ExternalIntegrationErrorCodesEnum.ErrInvalidValue;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ErrRejectedValue) return es.ExternalIntegrationErrorCodesEnum.ErrRejectedValue;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ErrInvalidTransaction) return es.ExternalIntegrationErrorCodesEnum.ErrInvalidTransaction;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ErrMissingCredential) return es.ExternalIntegrationErrorCodesEnum.ErrMissingCredential;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ErrApiMgmt) return es.ExternalIntegrationErrorCodesEnum.ErrApiMgmt;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ErrSecurity) return es.ExternalIntegrationErrorCodesEnum.ErrSecurity;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ErrNotFoundTransaction) return es.ExternalIntegrationErrorCodesEnum.ErrNotFoundTransaction;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ErrTemporaryFailure) return es.ExternalIntegrationErrorCodesEnum.ErrTemporaryFailure;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ErrOvertimeTransaction) return es.ExternalIntegrationErrorCodesEnum.ErrOvertimeTransaction;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ErrConcurrentTransaction) return es.ExternalIntegrationErrorCodesEnum.ErrConcurrentTransaction;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ErrInternalFailure) return es.ExternalIntegrationErrorCodesEnum.ErrInternalFailure;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ErrUnknown) return es.ExternalIntegrationErrorCodesEnum.ErrUnknown;
			if (enumDcValue == ExternalIntegrationErrorCodesDataContract.ErrAuthentication) return es.ExternalIntegrationErrorCodesEnum.ErrAuthentication;
			// Reached for any value not matched above. A member added to either enum must be added
			// to this chain and to the three others for error codes, or conversion fails at run
			// time instead of at compile time.
			throw new NotSupportedException();
		}

		/// <summary>
		/// A null input gives null and never throws. A non-null value follows the same
		/// member-by-member rules as the non-nullable overload, including the exception for
		/// unlisted values.
		/// </summary>
		public static es.ExternalIntegrationErrorCodesEnum? Transform(ExternalIntegrationErrorCodesDataContract? enumDcValue)
		{
			if (enumDcValue != null)
			{
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.None) return es.ExternalIntegrationErrorCodesEnum.None;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ErrBroadcast) return es.ExternalIntegrationErrorCodesEnum.ErrBroadcast;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ErrDataFormat) return es.ExternalIntegrationErrorCodesEnum.ErrDataFormat;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ErrProtocolIO) return es.ExternalIntegrationErrorCodesEnum.ErrProtocolIO;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ErrProtocolIdle) return es.ExternalIntegrationErrorCodesEnum.ErrProtocolIdle;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ErrProtocolLink) return es.ExternalIntegrationErrorCodesEnum.ErrProtocolLink;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ErrMissingField) return es.ExternalIntegrationErrorCodesEnum.ErrMissingField;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ErrInvalidValue) return es.ExternalIntegrationErrorCodesEnum.ErrInvalidValue;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ErrRejectedValue) return es.ExternalIntegrationErrorCodesEnum.ErrRejectedValue;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ErrInvalidTransaction) return es.ExternalIntegrationErrorCodesEnum.ErrInvalidTransaction;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ErrMissingCredential) return es.ExternalIntegrationErrorCodesEnum.ErrMissingCredential;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ErrApiMgmt) return es.ExternalIntegrationErrorCodesEnum.ErrApiMgmt;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ErrSecurity) return es.ExternalIntegrationErrorCodesEnum.ErrSecurity;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ErrNotFoundTransaction) return es.ExternalIntegrationErrorCodesEnum.ErrNotFoundTransaction;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ErrTemporaryFailure) return es.ExternalIntegrationErrorCodesEnum.ErrTemporaryFailure;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ErrOvertimeTransaction) return es.ExternalIntegrationErrorCodesEnum.ErrOvertimeTransaction;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ErrConcurrentTransaction) return es.ExternalIntegrationErrorCodesEnum.ErrConcurrentTransaction;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ErrInternalFailure) return es.ExternalIntegrationErrorCodesEnum.ErrInternalFailure;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ErrUnknown) return es.ExternalIntegrationErrorCodesEnum.ErrUnknown;
				if (enumDcValue.Value == ExternalIntegrationErrorCodesDataContract.ErrAuthentication) return es.ExternalIntegrationErrorCodesEnum.ErrAuthentication;
				// A non-null value outside the listed members still throws. Only null gets the
				// null result below.
				throw new NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Returns null rather than an empty list when the input is null or has no elements, so
		/// callers must null-check the result even for a valid empty page. HasMoreEntities is
		/// copied only when at least one item exists, so an empty page that reports more entities
		/// loses that flag.
		/// </summary>
		public static CustomList<es.ExternalIntegrationErrorCodesEnum> Transform(CustomListDataContract<ExternalIntegrationErrorCodesDataContract> enumDcListValue)
		{
			CustomList<es.ExternalIntegrationErrorCodesEnum> enumList = null;
			// Both a null list and an empty one fall through to the null return.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				enumList = new CustomList<es.ExternalIntegrationErrorCodesEnum>();
				// Copies the paging flag so the caller still knows whether further pages exist
				// after conversion.
				enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
				foreach (var enumDcValue in enumDcListValue.Items)
				{
					// Each element goes through the non-nullable overload, so one unrecognised
					// code throws NotSupportedException for the whole call. No partially filled
					// list is returned.
					enumList.Add(Transform(enumDcValue));
				}
			}
			return enumList;
		}

		/// <summary>
		/// Reverse of the contract-to-entity mapping, member by member on names. The number behind
		/// a member can differ between the two enums without breaking this. Unlisted values throw
		/// NotSupportedException.
		/// </summary>
		public static ExternalIntegrationErrorCodesDataContract Transform(es.ExternalIntegrationErrorCodesEnum enumValue)
		{
			// None on the entity side is converted to contract None. It is not dropped or turned
			// into null.
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.None) return ExternalIntegrationErrorCodesDataContract.None;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ErrBroadcast) return ExternalIntegrationErrorCodesDataContract.ErrBroadcast;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ErrDataFormat) return ExternalIntegrationErrorCodesDataContract.ErrDataFormat;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ErrProtocolIO) return ExternalIntegrationErrorCodesDataContract.ErrProtocolIO;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ErrProtocolIdle) return ExternalIntegrationErrorCodesDataContract.ErrProtocolIdle;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ErrProtocolLink) return ExternalIntegrationErrorCodesDataContract.ErrProtocolLink;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ErrMissingField) return ExternalIntegrationErrorCodesDataContract.ErrMissingField;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ErrInvalidValue) return ExternalIntegrationErrorCodesDataContract.ErrInvalidValue;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ErrRejectedValue) return ExternalIntegrationErrorCodesDataContract.ErrRejectedValue;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ErrInvalidTransaction) return ExternalIntegrationErrorCodesDataContract.ErrInvalidTransaction;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ErrMissingCredential) return ExternalIntegrationErrorCodesDataContract.ErrMissingCredential;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ErrApiMgmt) return ExternalIntegrationErrorCodesDataContract.ErrApiMgmt;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ErrSecurity) return ExternalIntegrationErrorCodesDataContract.ErrSecurity;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ErrNotFoundTransaction) return ExternalIntegrationErrorCodesDataContract.ErrNotFoundTransaction;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ErrTemporaryFailure) return ExternalIntegrationErrorCodesDataContract.ErrTemporaryFailure;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ErrOvertimeTransaction) return ExternalIntegrationErrorCodesDataContract.ErrOvertimeTransaction;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ErrConcurrentTransaction) return ExternalIntegrationErrorCodesDataContract.ErrConcurrentTransaction;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ErrInternalFailure) return ExternalIntegrationErrorCodesDataContract.ErrInternalFailure;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ErrUnknown) return ExternalIntegrationErrorCodesDataContract.ErrUnknown;
			if (enumValue == es.ExternalIntegrationErrorCodesEnum.ErrAuthentication) return ExternalIntegrationErrorCodesDataContract.ErrAuthentication;
			throw new NotSupportedException();
		}

		/// <summary>
		/// Null maps to null. Any other value must be one of the listed members or
		/// NotSupportedException is thrown.
		/// </summary>
		public static ExternalIntegrationErrorCodesDataContract? Transform(es.ExternalIntegrationErrorCodesEnum? enumValue)
		{
			if (enumValue != null)
			{
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.None) return ExternalIntegrationErrorCodesDataContract.None;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ErrBroadcast) return ExternalIntegrationErrorCodesDataContract.ErrBroadcast;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ErrDataFormat) return ExternalIntegrationErrorCodesDataContract.ErrDataFormat;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ErrProtocolIO) return ExternalIntegrationErrorCodesDataContract.ErrProtocolIO;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ErrProtocolIdle) return ExternalIntegrationErrorCodesDataContract.ErrProtocolIdle;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ErrProtocolLink) return ExternalIntegrationErrorCodesDataContract.ErrProtocolLink;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ErrMissingField) return ExternalIntegrationErrorCodesDataContract.ErrMissingField;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ErrInvalidValue) return ExternalIntegrationErrorCodesDataContract.ErrInvalidValue;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ErrRejectedValue) return ExternalIntegrationErrorCodesDataContract.ErrRejectedValue;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ErrInvalidTransaction) return ExternalIntegrationErrorCodesDataContract.ErrInvalidTransaction;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ErrMissingCredential) return ExternalIntegrationErrorCodesDataContract.ErrMissingCredential;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ErrApiMgmt) return ExternalIntegrationErrorCodesDataContract.ErrApiMgmt;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ErrSecurity) return ExternalIntegrationErrorCodesDataContract.ErrSecurity;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ErrNotFoundTransaction) return ExternalIntegrationErrorCodesDataContract.ErrNotFoundTransaction;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ErrTemporaryFailure) return ExternalIntegrationErrorCodesDataContract.ErrTemporaryFailure;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ErrOvertimeTransaction) return ExternalIntegrationErrorCodesDataContract.ErrOvertimeTransaction;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ErrConcurrentTransaction) return ExternalIntegrationErrorCodesDataContract.ErrConcurrentTransaction;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ErrInternalFailure) return ExternalIntegrationErrorCodesDataContract.ErrInternalFailure;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ErrUnknown) return ExternalIntegrationErrorCodesDataContract.ErrUnknown;
				if (enumValue.Value == es.ExternalIntegrationErrorCodesEnum.ErrAuthentication) return ExternalIntegrationErrorCodesDataContract.ErrAuthentication;
				throw new NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Mirrors the list conversion from contract to entity. Null or empty input gives null,
		/// never an empty contract list. Items is created here because the contract list carries
		/// its elements in that property and the loop adds to it.
		/// </summary>
		public static CustomListDataContract<ExternalIntegrationErrorCodesDataContract> Transform(CustomList<es.ExternalIntegrationErrorCodesEnum> enumList)
		{
			CustomListDataContract<ExternalIntegrationErrorCodesDataContract> enumDcList = null;
			// Both a null list and an empty one fall through to the null return.
			if (enumList != null && enumList.Count > 0)
			{
				enumDcList = new CustomListDataContract<ExternalIntegrationErrorCodesDataContract>();
				// Both the contract list and its Items collection are created before the flag and
				// elements are set, so neither is null when the input has elements.
				enumDcList.Items = new CustomList<ExternalIntegrationErrorCodesDataContract>();
				enumDcList.HasMoreEntities = enumList.HasMoreEntities;
				foreach (var enumValue in enumList)
				{
					// An unrecognised element throws out of the loop. The partly built contract
					// list is then unreachable and is dropped.
					enumDcList.Items.Add(Transform(enumValue));
				}
			}
			return enumDcList;
		}

		#region PreOrPostLoginEnum

		/// <summary>
		/// Covers the three login-marker members by name. Any other value, including one cast from
		/// an unlisted integer, throws NotSupportedException.
		/// </summary>
		public static es.PreOrPostLoginEnum Transform(PreOrPostLoginDataContract enumDcValue)
		{
			if (enumDcValue == PreOrPostLoginDataContract.None) return es.PreOrPostLoginEnum.None;
			if (enumDcValue == PreOrPostLoginDataContract.BeforeLogin) return es.PreOrPostLoginEnum.BeforeLogin;
			if (enumDcValue == PreOrPostLoginDataContract.AfterLogin) return es.PreOrPostLoginEnum.AfterLogin;
			throw new NotSupportedException();
		}

		/// <summary>
		/// Null passes through as null. A non-null value outside the three listed members throws,
		/// as in the non-nullable overload.
		/// </summary>
		public static es.PreOrPostLoginEnum? Transform(PreOrPostLoginDataContract? enumDcValue)
		{
			if (enumDcValue != null)
			{
				if (enumDcValue.Value == PreOrPostLoginDataContract.None) return es.PreOrPostLoginEnum.None;
				if (enumDcValue.Value == PreOrPostLoginDataContract.BeforeLogin) return es.PreOrPostLoginEnum.BeforeLogin;
				if (enumDcValue.Value == PreOrPostLoginDataContract.AfterLogin) return es.PreOrPostLoginEnum.AfterLogin;
				throw new NotSupportedException();
			}
			return null;
		}


		#endregion

		#endregion

	}
}
