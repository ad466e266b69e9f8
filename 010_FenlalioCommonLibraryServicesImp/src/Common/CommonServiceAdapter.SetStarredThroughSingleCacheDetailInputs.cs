/*
 * Converts service-contract request messages into the business-transaction input entities of the
 * Common area, one pair of methods for each kind of request. Each Transform returns null for a
 * null request; otherwise it creates a new input and passes it with the request to the Fill
 * overload that the compiler picks from the two argument types. Fill writes request values onto
 * the input. Some fields are assigned directly, nulls included. Others are guarded by a null or
 * HasValue check, so an unset request value leaves the input's existing value alone. Nested parts,
 * such as folder lists and query parameters, go through further Transform overloads of this
 * partial class. All methods shown are static and share no state, so they can be called in any
 * order.
 */
#region Using

using Entities = Fenlalio.CommonLibrary.Entities;
using Collections = Fenlalio.CommonLibrary.Collections;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


#endregion

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	public partial class CommonServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
	{

		#region Transform Methods
		/// <summary>
		/// Builds a set-starred input from its request. A null request gives back null, not an
		/// empty input, so callers must check the result before using it. Otherwise a fresh input
		/// is created and handed to the matching Fill overload. Every Transform in this region
		/// follows this same null-in, null-out shape and differs only in the types involved.
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SetStarredBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.SetStarredRequestMessage dc)
		{
			// Starts as null and stays null unless a request is present, which makes null the
			// return value for a null dc.
			global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SetStarredBusinessTransactionInput result = null;
			if (null != dc)
			{
				result = new global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SetStarredBusinessTransactionInput();
				// Fill runs only after construction, so it always receives a non-null input and a
				// non-null request when called from here.
				Fill(result, dc);
			}
			return result;
		}
		/// <summary>
		/// Copies all six set-starred fields with no null checks, so a null ClassName, Code, Label,
		/// CompanyCode or UserCode in the request overwrites whatever the input held. Both
		/// arguments are dereferenced directly, so calling Fill yourself with a null request or a
		/// null input throws NullReferenceException.
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SetStarredBusinessTransactionInput btInput, global::Fenlalio.CommonLibrary.Services.Contracts.Common.SetStarredRequestMessage dc)
		{
			btInput.ClassName =  dc.ClassName;
			btInput.Code =  dc.Code;
			btInput.Label =  dc.Label;
			btInput.Starred =  dc.Starred;
			btInput.CompanyCode =  dc.CompanyCode;
			btInput.UserCode =  dc.UserCode;
		}

		/// <summary>
		/// Same null-in, null-out wrapper for cache-detail requests. The contents of the result are
		/// whatever its Fill overload leaves in the freshly constructed input.
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CacheDetailBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.CacheDetailRequestMessage dc)
		{
			global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CacheDetailBusinessTransactionInput result = null;
			if (null != dc)
			{
				result = new global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CacheDetailBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}
		public static void Fill(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CacheDetailBusinessTransactionInput btInput, global::Fenlalio.CommonLibrary.Services.Contracts.Common.CacheDetailRequestMessage dc)
		{
		}

		/// <summary>
		/// Same wrapper for the proceed-with-other-validation init request; only the controller
		/// action name can flow through.
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitXadesProceedWithOtherValidationModelBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitXadesProceedWithOtherValidationModelRequestMessage dc)
		{
			global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitXadesProceedWithOtherValidationModelBusinessTransactionInput result = null;
			if (null != dc)
			{
				result = new global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitXadesProceedWithOtherValidationModelBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}
		/// <summary>
		/// Copies ControllerInitActionName only when the request carries one, so a null name never
		/// clears the input's value. For example, a request whose name is null leaves a fresh input
		/// with the value its constructor gave. A request with a name replaces that value.
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitXadesProceedWithOtherValidationModelBusinessTransactionInput btInput, global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitXadesProceedWithOtherValidationModelRequestMessage dc)
		{
			if (null != dc.ControllerInitActionName)
			{
				btInput.ControllerInitActionName = dc.ControllerInitActionName;
			}
		}

		public static global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitRefreshContextModelBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitRefreshContextModelRequestMessage dc)
		{
			global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitRefreshContextModelBusinessTransactionInput result = null;
			if (null != dc)
			{
				result = new global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitRefreshContextModelBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}
		/// <summary>
		/// Same guarded copy of ControllerInitActionName as the other init-model inputs: null in
		/// the request means the input keeps its own value.
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitRefreshContextModelBusinessTransactionInput btInput, global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitRefreshContextModelRequestMessage dc)
		{
			if (null != dc.ControllerInitActionName)
			{
				btInput.ControllerInitActionName = dc.ControllerInitActionName;
			}
		}

		public static global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CUDFolderBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.CUDFolderRequestMessage dc)
		{
			global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CUDFolderBusinessTransactionInput result = null;
			if (null != dc)
			{
				result = new global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CUDFolderBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}
		/// <summary>
		/// Converts the three folder lists of a create, update and delete request, each guarded so
		/// that a null list in the request leaves the input's own value for it. Lists to create and
		/// to update pass through another Transform overload of this partial class, and the result
		/// is cast to CustomList of Folder. The cast throws InvalidCastException if that overload
		/// returns a different type, while a null result casts to null without error.
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CUDFolderBusinessTransactionInput btInput, global::Fenlalio.CommonLibrary.Services.Contracts.Common.CUDFolderRequestMessage dc)
		{
			if (null != dc.EntitiesToCreate)
			{
				// The create and update lists are converted separately. A folder present in both
				// lists is transformed twice and ends up in both input lists.
				btInput.EntitiesToCreate =  (Collections.CustomList<Entities.Common.Folder>)Transform(dc.EntitiesToCreate);
			}
			if (null != dc.EntitiesToUpdate)
			{
				btInput.EntitiesToUpdate =  (Collections.CustomList<Entities.Common.Folder>)Transform(dc.EntitiesToUpdate);
			}
			if (null != dc.EntitiesToDelete)
			{
				// Deletions are not converted folder by folder. The input takes the Items
				// collection of the request's delete list as it stands, which is enough to
				// identify what to remove without building folder entities.
				btInput.EntitiesToDelete =  null != dc.EntitiesToDelete ? dc.EntitiesToDelete.Items : null;
			}
		}

		public static global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCounterBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCounterRequestMessage dc)
		{
			global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCounterBusinessTransactionInput result = null;
			if (null != dc)
			{
				result = new global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCounterBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}
		/// <summary>
		/// User code, company code and counter type are copied unconditionally, nulls included.
		/// Only the audit flag is guarded.
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCounterBusinessTransactionInput btInput, global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCounterRequestMessage dc)
		{
			btInput.UserCode =  dc.UserCode;
			btInput.CompanyCode =  dc.CompanyCode;
			btInput.CounterType =  dc.CounterType;
			// GetAuditFields is nullable and copied only when set. A request with true or false
			// overwrites the input's flag, and a request with null leaves it untouched, so the
			// input's own default applies.
			if (dc.GetAuditFields.HasValue)
			{
				btInput.GetAuditFields =  dc.GetAuditFields;
			}
		}

		public static global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitXadesUnableToValidateCertificateModelBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitXadesUnableToValidateCertificateModelRequestMessage dc)
		{
			global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitXadesUnableToValidateCertificateModelBusinessTransactionInput result = null;
			if (null != dc)
			{
				result = new global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitXadesUnableToValidateCertificateModelBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}
		/// <summary>
		/// Guarded copy of ControllerInitActionName, as in the other init-model inputs.
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitXadesUnableToValidateCertificateModelBusinessTransactionInput btInput, global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitXadesUnableToValidateCertificateModelRequestMessage dc)
		{
			if (null != dc.ControllerInitActionName)
			{
				btInput.ControllerInitActionName = dc.ControllerInitActionName;
			}
		}

		public static global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitOptionsModelBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitOptionsModelRequestMessage dc)
		{
			global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitOptionsModelBusinessTransactionInput result = null;
			if (null != dc)
			{
				result = new global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitOptionsModelBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}
		/// <summary>
		/// Guarded copy of ControllerInitActionName, as in the other init-model inputs.
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitOptionsModelBusinessTransactionInput btInput, global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitOptionsModelRequestMessage dc)
		{
			if (null != dc.ControllerInitActionName)
			{
				btInput.ControllerInitActionName = dc.ControllerInitActionName;
			}
		}

		public static global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCountersToBeUpdatedBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCountersToBeUpdatedRequestMessage dc)
		{
			global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCountersToBeUpdatedBusinessTransactionInput result = null;
			if (null != dc)
			{
				result = new global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCountersToBeUpdatedBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}
		/// <summary>
		/// Copies user code, company code, update interval and counter types with no guards, so
		/// every request value, including a null where the field type allows one, reaches the input
		/// as it is.
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetUserCountersToBeUpdatedBusinessTransactionInput btInput, global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetUserCountersToBeUpdatedRequestMessage dc)
		{
			btInput.UserCode =  dc.UserCode;
			btInput.CompanyCode =  dc.CompanyCode;
			btInput.UpdateIntervalInMinutes =  dc.UpdateIntervalInMinutes;
			btInput.CounterTypes =  dc.CounterTypes;
		}

		public static global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.ContentItemSearchBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchRequestMessage dc)
		{
			global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.ContentItemSearchBusinessTransactionInput result = null;
			if (null != dc)
			{
				result = new global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.ContentItemSearchBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}
		/// <summary>
		/// Only the query parameters are carried over, and they go through another Transform
		/// overload rather than a direct assignment. dc.QueryParameters is passed without a null
		/// check, so what the input receives for a null value depends on that overload.
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.ContentItemSearchBusinessTransactionInput btInput, global::Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchRequestMessage dc)
		{
			btInput.QueryParameters =  Transform(dc.QueryParameters);
		}

		public static global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetContentItemByCodeBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetContentItemByCodeRequestMessage dc)
		{
			global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetContentItemByCodeBusinessTransactionInput result = null;
			if (null != dc)
			{
				result = new global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetContentItemByCodeBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}
		/// <summary>
		/// The content item code is always copied, and GetAuditFields only when the request sets
		/// it, following the same HasValue rule as the user-counter input.
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetContentItemByCodeBusinessTransactionInput btInput, global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetContentItemByCodeRequestMessage dc)
		{
			btInput.ContentItemCode =  dc.ContentItemCode;
			if (dc.GetAuditFields.HasValue)
			{
				btInput.GetAuditFields =  dc.GetAuditFields;
			}
		}

		public static global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitErrorPageModelBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitErrorPageModelRequestMessage dc)
		{
			global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitErrorPageModelBusinessTransactionInput result = null;
			if (null != dc)
			{
				result = new global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitErrorPageModelBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}
		/// <summary>
		/// Guarded copy of ControllerInitActionName, as in the other init-model inputs.
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitErrorPageModelBusinessTransactionInput btInput, global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitErrorPageModelRequestMessage dc)
		{
			if (null != dc.ControllerInitActionName)
			{
				btInput.ControllerInitActionName = dc.ControllerInitActionName;
			}
		}

		public static global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetCompanyCountersToBeUpdatedBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetCompanyCountersToBeUpdatedRequestMessage dc)
		{
			global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetCompanyCountersToBeUpdatedBusinessTransactionInput result = null;
			if (null != dc)
			{
				result = new global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetCompanyCountersToBeUpdatedBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}
		/// <summary>
		/// Matches the user-counters-to-be-updated Fill except that no UserCode is copied. The
		/// three fields are assigned unconditionally.
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetCompanyCountersToBeUpdatedBusinessTransactionInput btInput, global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetCompanyCountersToBeUpdatedRequestMessage dc)
		{
			btInput.CompanyCode =  dc.CompanyCode;
			btInput.UpdateIntervalInMinutes =  dc.UpdateIntervalInMinutes;
			btInput.CounterTypes =  dc.CounterTypes;
		}

		public static global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitErrorsImportViewAppProfileModelBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitErrorsImportViewAppProfileModelRequestMessage dc)
		{
			global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitErrorsImportViewAppProfileModelBusinessTransactionInput result = null;
			if (null != dc)
			{
				result = new global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitErrorsImportViewAppProfileModelBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}
		/// <summary>
		/// Two independent guarded copies: either value can arrive without the other, and a null in
		/// the request never clears what the input holds. parentmodelkey has the same lowercase
		/// name on both sides.
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitErrorsImportViewAppProfileModelBusinessTransactionInput btInput, global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitErrorsImportViewAppProfileModelRequestMessage dc)
		{
			if (null != dc.parentmodelkey)
			{
				btInput.parentmodelkey = dc.parentmodelkey;
			}
			if (null != dc.ControllerInitActionName)
			{
				btInput.ControllerInitActionName = dc.ControllerInitActionName;
			}
		}

		public static global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.ValidationMessageObjectGetAllBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectGetAllRequestMessage dc)
		{
			global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.ValidationMessageObjectGetAllBusinessTransactionInput result = null;
			if (null != dc)
			{
				result = new global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.ValidationMessageObjectGetAllBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}
		/// <summary>
		/// The audit flag is the only value this request carries, copied under the same HasValue
		/// rule as elsewhere. An unset flag leaves the input exactly as constructed.
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.ValidationMessageObjectGetAllBusinessTransactionInput btInput, global::Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectGetAllRequestMessage dc)
		{
			if (dc.GetAuditFields.HasValue)
			{
				btInput.GetAuditFields =  dc.GetAuditFields;
			}
		}

		public static global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitHelpRedirectModelBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitHelpRedirectModelRequestMessage dc)
		{
			global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitHelpRedirectModelBusinessTransactionInput result = null;
			if (null != dc)
			{
				result = new global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitHelpRedirectModelBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}
		public static void Fill(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitHelpRedirectModelBusinessTransactionInput btInput, global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitHelpRedirectModelRequestMessage dc)
		{
		}

		public static global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.MetaObjectContextDeactivateBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextDeactivateRequestMessage dc)
		{
			global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.MetaObjectContextDeactivateBusinessTransactionInput result = null;
			if (null != dc)
			{
				result = new global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.MetaObjectContextDeactivateBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}
		/// <summary>
		/// The list of contexts to deactivate is assigned with no null check, so a null in the
		/// request becomes null on the input.
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.MetaObjectContextDeactivateBusinessTransactionInput btInput, global::Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextDeactivateRequestMessage dc)
		{
			btInput.MetaObjectContextsToDeactivate =  dc.MetaObjectContextsToDeactivate;
		}

		public static global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitFolderEditModelBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitFolderEditModelRequestMessage dc)
		{
			global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitFolderEditModelBusinessTransactionInput result = null;
			if (null != dc)
			{
				result = new global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitFolderEditModelBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}
		/// <summary>
		/// Guarded copy of ControllerInitActionName, as in the other init-model inputs.
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitFolderEditModelBusinessTransactionInput btInput, global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitFolderEditModelRequestMessage dc)
		{
			if (null != dc.ControllerInitActionName)
			{
				btInput.ControllerInitActionName = dc.ControllerInitActionName;
			}
		}

		public static global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SingleCacheDetailBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.SingleCacheDetailRequestMessage dc)
		{
			global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SingleCacheDetailBusinessTransactionInput result = null;
			if (null != dc)
			{
				result = new global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SingleCacheDetailBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}
		/// <summary>
		/// Only the cache class name is carried, and it is assigned even when null.
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SingleCacheDetailBusinessTransactionInput btInput, global::Fenlalio.CommonLibrary.Services.Contracts.Common.SingleCacheDetailRequestMessage dc)
		{
			btInput.CacheClassName =  dc.CacheClassName;
		}

		/// <summary>
		/// Wraps a delete-starred-object request in the same null-in, null-out way. Which fields
		/// reach the input is decided by the Fill overload for this input and request pair, chosen
		/// by overload resolution like all the others.
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.DeleteStarredObjectBusinessTransactionInput Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Common.DeleteStarredObjectRequestMessage dc)
		{
			global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.DeleteStarredObjectBusinessTransactionInput result = null;
			if (null != dc)
			{
				result = new global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.DeleteStarredObjectBusinessTransactionInput();
				Fill(result, dc);
			}
			return result;
		}
		#endregion // Transform Methods

	} // Class: CommonServiceAdapter

}
