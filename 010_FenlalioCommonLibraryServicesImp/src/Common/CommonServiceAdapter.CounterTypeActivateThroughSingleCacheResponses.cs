/*
 * Converts business transaction output entities into service contract response messages, one
 * operation at a time. Each operation has a static pair: Transform checks its input for null,
 * creates an empty response message and hands both objects to the Fill overload with matching
 * parameter types, and Fill copies the values field by field. Nested results such as QueryResult
 * or BubbleChartObject are converted by other Transform overloads of this partial class, chosen at
 * compile time by the type of the argument. No state is shared between calls. Fill never checks
 * its own arguments, so any caller that skips Transform must supply a non-null destination and
 * source.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	/// <summary>
	/// CommonServiceAdapter class template for common service adapter
	/// </summary>
	public partial class CommonServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// InitConcurrentUpdateErrorPageModelResponseMessage.Fill Method
		/// <param name="dc">Contracts Return Object</param>
		/// <param name="btOutput">Business Transaction output Entity</param>
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitConcurrentUpdateErrorPageModelResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitConcurrentUpdateErrorPageModelBusinessTransactionOuput btOutput)
		{
			// Each property is copied only when the source holds a non-null value, so a
			// destination that already holds data keeps it for the skipped fields. For example, if
			// dc.ReturnPage is "Home" and btOutput.ReturnPage is null, dc.ReturnPage stays "Home"
			// after this call.
			if (btOutput.ReturnPage != null)
			{
				// Only the reference is assigned here. No new object is built for the destination.
				dc.ReturnPage = btOutput.ReturnPage;
			}
			if (btOutput.LastUpdateUserCode != null)
			{
				dc.LastUpdateUserCode = btOutput.LastUpdateUserCode;
			}
			if (btOutput.LastUpdateUserName != null)
			{
				dc.LastUpdateUserName = btOutput.LastUpdateUserName;
			}
			if (btOutput.TableName != null)
			{
				dc.TableName = btOutput.TableName;
			}
			// RegisterId gets the same null guard as the text fields before it, so a missing
			// identifier leaves the destination's current value in place.
			if (btOutput.RegisterId != null)
			{
				dc.RegisterId = btOutput.RegisterId;
			}
			if (btOutput.LastUpdateDateString != null)
			{
				dc.LastUpdateDateString = btOutput.LastUpdateDateString;
			}
			// This null test can only skip the copy when the type of LastUpdateDate can hold null.
			// For a non-nullable type the comparison is always true, and the value is always
			// copied.
			if (btOutput.LastUpdateDate != null)
			{
				dc.LastUpdateDate = btOutput.LastUpdateDate;
			}
		}

		/// <summary>
		/// CounterTypeMappingActivate [ - ]: CounterTypeMappingActivate generated transform method
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.CounterTypeMappingActivateResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CounterTypeMappingActivateBusinessTransactionOuput btOutput)
		{
			// The result starts as null, so a null btOutput returns null instead of an empty
			// response message. Callers must be ready for a null return.
			global::Fenlalio.CommonLibrary.Services.Contracts.Common.CounterTypeMappingActivateResponseMessage dcOutput = null;
			if (btOutput != null)
			{
				// A new response message is created on every call, so two calls never share a
				// destination object.
				dcOutput = new global::Fenlalio.CommonLibrary.Services.Contracts.Common.CounterTypeMappingActivateResponseMessage();
				// Fill runs after construction and fills the new object, so its properties start
				// at their defaults before any copying.
				Fill(dcOutput, btOutput);
			}
			// The method returns either null or a response filled by the
			// CounterTypeMappingActivate Fill overload. That overload copies nothing, so a
			// non-null result always has every property at its default value.
			return dcOutput;
		}
		/// <summary>
		/// CounterTypeMappingActivateResponseMessage.Fill Method
		/// <param name="dc">Contracts Return Object</param>
		/// <param name="btOutput">Business Transaction output Entity</param>
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Common.CounterTypeMappingActivateResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CounterTypeMappingActivateBusinessTransactionOuput btOutput)
		{
		}

		/// <summary>
		/// GetCompanyCountersToBeUpdated [ - ]: GetCompanyCountersToBeUpdated generated transform method
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetCompanyCountersToBeUpdatedResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetCompanyCountersToBeUpdatedBusinessTransactionOuput btOutput)
		{
			// The same null-in, null-out rule applies. Only a non-null btOutput produces a
			// response message.
			global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetCompanyCountersToBeUpdatedResponseMessage dcOutput = null;
			if (btOutput != null)
			{
				dcOutput = new global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetCompanyCountersToBeUpdatedResponseMessage();
				// Overload resolution picks the GetCompanyCountersToBeUpdated Fill because both
				// arguments have that operation's types.
				Fill(dcOutput, btOutput);
			}
			return dcOutput;
		}
		/// <summary>
		/// GetCompanyCountersToBeUpdatedResponseMessage.Fill Method
		/// <param name="dc">Contracts Return Object</param>
		/// <param name="btOutput">Business Transaction output Entity</param>
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetCompanyCountersToBeUpdatedResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetCompanyCountersToBeUpdatedBusinessTransactionOuput btOutput)
		{
			// QueryResult is not assigned directly. It is passed through the Transform overload
			// that matches its type, so the response gets the contract form of the query result.
			// When it is null, that conversion is skipped and dc.QueryResult keeps its current
			// value.
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}

		/// <summary>
		/// InitCertificateErrorPageModel [ - ]: InitCertificateErrorPageModel generated transform method
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitCertificateErrorPageModelResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitCertificateErrorPageModelBusinessTransactionOuput btOutput)
		{
			// The certificate error page follows the same guarded pattern: a null btOutput yields
			// a null response.
			global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitCertificateErrorPageModelResponseMessage dcOutput = null;
			if (btOutput != null)
			{
				dcOutput = new global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitCertificateErrorPageModelResponseMessage();
				// Fill is called only after the null check, because Fill would dereference
				// btOutput without testing it.
				Fill(dcOutput, btOutput);
			}
			return dcOutput;
		}
		/// <summary>
		/// InitCertificateErrorPageModelResponseMessage.Fill Method
		/// <param name="dc">Contracts Return Object</param>
		/// <param name="btOutput">Business Transaction output Entity</param>
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitCertificateErrorPageModelResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitCertificateErrorPageModelBusinessTransactionOuput btOutput)
		{
			// ReturnPage is the only value this operation carries over, and it is copied only when
			// it is present.
			if (btOutput.ReturnPage != null)
			{
				dc.ReturnPage = btOutput.ReturnPage;
			}
		}

		/// <summary>
		/// ExecuteOtherBtm [ - ]: ExecuteOtherBtm generated transform method
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.ExecuteOtherBtmResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.ExecuteOtherBtmBusinessTransactionOuput btOutput)
		{
			// A null btOutput returns null before Fill is ever reached.
			global::Fenlalio.CommonLibrary.Services.Contracts.Common.ExecuteOtherBtmResponseMessage dcOutput = null;
			if (btOutput != null)
			{
				dcOutput = new global::Fenlalio.CommonLibrary.Services.Contracts.Common.ExecuteOtherBtmResponseMessage();
				Fill(dcOutput, btOutput);
			}
			return dcOutput;
		}
		/// <summary>
		/// ExecuteOtherBtmResponseMessage.Fill Method
		/// <param name="dc">Contracts Return Object</param>
		/// <param name="btOutput">Business Transaction output Entity</param>
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Common.ExecuteOtherBtmResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.ExecuteOtherBtmBusinessTransactionOuput btOutput)
		{
			// FileHashName is copied with no null check, so a null source value overwrites
			// whatever the destination held. If Fill is called directly with a null btOutput, this
			// line throws NullReferenceException.
			dc.FileHashName = btOutput.FileHashName;
		}

		/// <summary>
		/// GetMetaUserActionByCompanyCode [ - ]: GetMetaUserActionByCompanyCode generated transform method
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetMetaUserActionByCompanyCodeResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetMetaUserActionByCompanyCodeBusinessTransactionOuput btOutput)
		{
			// As in the other Transform methods, the result starts as null and is replaced only
			// for a non-null input.
			global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetMetaUserActionByCompanyCodeResponseMessage dcOutput = null;
			if (btOutput != null)
			{
				dcOutput = new global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetMetaUserActionByCompanyCodeResponseMessage();
				// The matching Fill overload converts the nested QueryResult when one is present.
				Fill(dcOutput, btOutput);
			}
			return dcOutput;
		}
		/// <summary>
		/// GetMetaUserActionByCompanyCodeResponseMessage.Fill Method
		/// <param name="dc">Contracts Return Object</param>
		/// <param name="btOutput">Business Transaction output Entity</param>
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetMetaUserActionByCompanyCodeResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetMetaUserActionByCompanyCodeBusinessTransactionOuput btOutput)
		{
			// The nested result goes through a type-matched Transform overload. When it is null,
			// dc.QueryResult is left untouched, not set to null.
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}

		/// <summary>
		/// InitBPINContractInformationResultsModel [ - ]: InitBPINContractInformationResultsModel generated transform method
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitBPINContractInformationResultsModelResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitBPINContractInformationResultsModelBusinessTransactionOuput btOutput)
		{
			// The same null guard as elsewhere means this page model's Fill never receives a null
			// btOutput through this path.
			global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitBPINContractInformationResultsModelResponseMessage dcOutput = null;
			if (btOutput != null)
			{
				dcOutput = new global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitBPINContractInformationResultsModelResponseMessage();
				Fill(dcOutput, btOutput);
			}
			return dcOutput;
		}
		/// <summary>
		/// InitBPINContractInformationResultsModelResponseMessage.Fill Method
		/// <param name="dc">Contracts Return Object</param>
		/// <param name="btOutput">Business Transaction output Entity</param>
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitBPINContractInformationResultsModelResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitBPINContractInformationResultsModelBusinessTransactionOuput btOutput)
		{
			// Every reference-typed field below is copied only when it is non-null, so absent
			// source values never clear values already set on dc.
			if (btOutput.ExistsCallBackAction != null)
			{
				dc.ExistsCallBackAction = btOutput.ExistsCallBackAction;
			}
			if (btOutput.CallBPINWebService != null)
			{
				dc.CallBPINWebService = btOutput.CallBPINWebService;
			}
			// The BPIN code and year are copied independently. One can be present while the other
			// keeps the destination's prior value.
			if (btOutput.BPINCode != null)
			{
				dc.BPINCode = btOutput.BPINCode;
			}
			if (btOutput.BPINYear != null)
			{
				dc.BPINYear = btOutput.BPINYear;
			}
			// The six validation fields each have their own guard, so a partial set of validation
			// results copies only the fields that have values.
			if (btOutput.BPINValidationEntity != null)
			{
				dc.BPINValidationEntity = btOutput.BPINValidationEntity;
			}
			if (btOutput.BPINValidationProject != null)
			{
				dc.BPINValidationProject = btOutput.BPINValidationProject;
			}
			if (btOutput.BPINValidationResources != null)
			{
				dc.BPINValidationResources = btOutput.BPINValidationResources;
			}
			if (btOutput.BPINValidationResult != null)
			{
				dc.BPINValidationResult = btOutput.BPINValidationResult;
			}
			if (btOutput.BPINValidationTerm != null)
			{
				dc.BPINValidationTerm = btOutput.BPINValidationTerm;
			}
			if (btOutput.BPINValidationFinalTerm != null)
			{
				dc.BPINValidationFinalTerm = btOutput.BPINValidationFinalTerm;
			}
			// ErrorMessage is guarded, but HasError on the next line is not. An error flag can
			// therefore be copied even when no message accompanies it.
			if (btOutput.ErrorMessage != null)
			{
				dc.ErrorMessage = btOutput.ErrorMessage;
			}
			// HasError is always copied, with no null check. A value of false on the source
			// replaces true on the destination, so the two flags always match after Fill.
			dc.HasError = btOutput.HasError;
			// ParentAreaName, ParentControllerName, ParentActionName and ParentModelKey are copied
			// in the same guarded way, each on its own. A missing field does not block the others.
			if (btOutput.ParentAreaName != null)
			{
				dc.ParentAreaName = btOutput.ParentAreaName;
			}
			if (btOutput.ParentControllerName != null)
			{
				dc.ParentControllerName = btOutput.ParentControllerName;
			}
			if (btOutput.ParentActionName != null)
			{
				dc.ParentActionName = btOutput.ParentActionName;
			}
			// ParentModelKey is the last guarded copy. After it, dc holds every non-null value
			// from btOutput plus the HasError flag.
			if (btOutput.ParentModelKey != null)
			{
				dc.ParentModelKey = btOutput.ParentModelKey;
			}
		}

		/// <summary>
		/// CompanyCounterGetById: CompanyCounterGetById generated transform method
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.CompanyCounterGetByIdResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CompanyCounterGetByIdBusinessTransactionOuput btOutput)
		{
			// The CompanyCounterGetById response is created only for a non-null input, so a null
			// input returns null.
			global::Fenlalio.CommonLibrary.Services.Contracts.Common.CompanyCounterGetByIdResponseMessage dcOutput = null;
			if (btOutput != null)
			{
				dcOutput = new global::Fenlalio.CommonLibrary.Services.Contracts.Common.CompanyCounterGetByIdResponseMessage();
				// The Fill overload picked here converts QueryResult through its own type-matched
				// Transform.
				Fill(dcOutput, btOutput);
			}
			return dcOutput;
		}
		/// <summary>
		/// CompanyCounterGetByIdResponseMessage.Fill Method
		/// <param name="dc">Contracts Return Object</param>
		/// <param name="btOutput">Business Transaction output Entity</param>
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Common.CompanyCounterGetByIdResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.CompanyCounterGetByIdBusinessTransactionOuput btOutput)
		{
			// QueryResult is converted only when present. Otherwise the destination's QueryResult
			// keeps its value from the constructor.
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}

		/// <summary>
		/// UserCounterGetById: UserCounterGetById generated transform method
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterGetByIdResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.UserCounterGetByIdBusinessTransactionOuput btOutput)
		{
			// The UserCounterGetById response follows the same rule: null in, null out.
			global::Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterGetByIdResponseMessage dcOutput = null;
			if (btOutput != null)
			{
				dcOutput = new global::Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterGetByIdResponseMessage();
				// Fill receives a freshly built message, so no state is carried over from earlier
				// calls.
				Fill(dcOutput, btOutput);
			}
			return dcOutput;
		}
		/// <summary>
		/// UserCounterGetByIdResponseMessage.Fill Method
		/// <param name="dc">Contracts Return Object</param>
		/// <param name="btOutput">Business Transaction output Entity</param>
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterGetByIdResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.UserCounterGetByIdBusinessTransactionOuput btOutput)
		{
			// The user counter query result is converted to its contract form by the overload that
			// matches its type, and it is skipped when null.
			if (btOutput.QueryResult != null)
			{
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}

		/// <summary>
		/// InitBubbleChartPageModel: InitBubbleChartPageModel generated transform method
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitBubbleChartPageModelResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitBubbleChartPageModelBusinessTransactionOuput btOutput)
		{
			// A null btOutput returns null here as well. The chart conversion in Fill runs only
			// for a real input.
			global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitBubbleChartPageModelResponseMessage dcOutput = null;
			if (btOutput != null)
			{
				dcOutput = new global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitBubbleChartPageModelResponseMessage();
				// The bubble chart Fill is called with the new response as its destination.
				Fill(dcOutput, btOutput);
			}
			return dcOutput;
		}
		/// <summary>
		/// InitBubbleChartPageModelResponseMessage.Fill Method
		/// <param name="dc">Contracts Return Object</param>
		/// <param name="btOutput">Business Transaction output Entity</param>
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitBubbleChartPageModelResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitBubbleChartPageModelBusinessTransactionOuput btOutput)
		{
			// Unlike the QueryResult copies, BubbleChartObject is passed to its Transform overload
			// with no null check. Whatever that overload returns for its argument, null included,
			// is assigned to dc.
			dc.BubbleChartObject = Transform(btOutput.BubbleChartObject);
		}

		/// <summary>
		/// InitErrorPageModel [ - ]: InitErrorPageModel generated transform method
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitErrorPageModelResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitErrorPageModelBusinessTransactionOuput btOutput)
		{
			// The error page response is built only when btOutput is non-null.
			global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitErrorPageModelResponseMessage dcOutput = null;
			if (btOutput != null)
			{
				dcOutput = new global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitErrorPageModelResponseMessage();
				// Each error field is filled by the guarded copies in the matching Fill overload.
				Fill(dcOutput, btOutput);
			}
			return dcOutput;
		}
		/// <summary>
		/// InitErrorPageModelResponseMessage.Fill Method
		/// <param name="dc">Contracts Return Object</param>
		/// <param name="btOutput">Business Transaction output Entity</param>
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Common.InitErrorPageModelResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.InitErrorPageModelBusinessTransactionOuput btOutput)
		{
			// Each error field is copied only when present, so a partly filled error result leaves
			// the other destination fields unchanged.
			if (btOutput.ErrorMessage != null)
			{
				dc.ErrorMessage = btOutput.ErrorMessage;
			}
			if (btOutput.ErrorMessageDetails != null)
			{
				dc.ErrorMessageDetails = btOutput.ErrorMessageDetails;
			}
			if (btOutput.ErrorCode != null)
			{
				dc.ErrorCode = btOutput.ErrorCode;
			}
			// UnauthorizeAccess is guarded like the text fields. When its type cannot hold null,
			// the copy always runs.
			if (btOutput.UnauthorizeAccess != null)
			{
				dc.UnauthorizeAccess = btOutput.UnauthorizeAccess;
			}
			// PreviousLink is the last field copied, and only when it is non-null.
			if (btOutput.PreviousLink != null)
			{
				dc.PreviousLink = btOutput.PreviousLink;
			}
		}

		/// <summary>
		/// GlobalViewListSearch [ - ]: GlobalViewListSearch generated transform method
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewListSearchResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GlobalViewListSearchBusinessTransactionOuput btOutput)
		{
			// The global view list search response is null for a null input, as with every
			// Transform here.
			global::Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewListSearchResponseMessage dcOutput = null;
			if (btOutput != null)
			{
				dcOutput = new global::Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewListSearchResponseMessage();
				// The matching Fill converts the nested QueryResult through a type-matched
				// Transform.
				Fill(dcOutput, btOutput);
			}
			return dcOutput;
		}
		/// <summary>
		/// GlobalViewListSearchResponseMessage.Fill Method
		/// <param name="dc">Contracts Return Object</param>
		/// <param name="btOutput">Business Transaction output Entity</param>
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewListSearchResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GlobalViewListSearchBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{
				// The list search result is converted rather than assigned directly, and it is
				// skipped when null.
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}

		/// <summary>
		/// GetCompanyCounters [ - ]: GetCompanyCounters generated transform method
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetCompanyCountersResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetCompanyCountersBusinessTransactionOuput btOutput)
		{
			// GetCompanyCounters follows the same null-in, null-out rule.
			global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetCompanyCountersResponseMessage dcOutput = null;
			if (btOutput != null)
			{
				dcOutput = new global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetCompanyCountersResponseMessage();
				// Fill picks the GetCompanyCounters overload from the types of both arguments.
				Fill(dcOutput, btOutput);
			}
			return dcOutput;
		}
		/// <summary>
		/// GetCompanyCountersResponseMessage.Fill Method
		/// <param name="dc">Contracts Return Object</param>
		/// <param name="btOutput">Business Transaction output Entity</param>
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetCompanyCountersResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetCompanyCountersBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{
				// The company counters result goes through its own Transform overload when
				// present.
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}

		/// <summary>
		/// GetProcedureStarredObjectByDossierUniqueIdentifier [ - ]: GetProcedureStarredObjectByDossierUniqueIdentifier generated transform method
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetProcedureStarredObjectByDossierUniqueIdentifierResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetProcedureStarredObjectByDossierUniqueIdentifierBusinessTransactionOuput btOutput)
		{
			// The starred object lookup returns null when there is no business transaction output.
			global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetProcedureStarredObjectByDossierUniqueIdentifierResponseMessage dcOutput = null;
			if (btOutput != null)
			{
				dcOutput = new global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetProcedureStarredObjectByDossierUniqueIdentifierResponseMessage();
				// The matching Fill handles the one nested value, QueryResult.
				Fill(dcOutput, btOutput);
			}
			return dcOutput;
		}
		/// <summary>
		/// GetProcedureStarredObjectByDossierUniqueIdentifierResponseMessage.Fill Method
		/// <param name="dc">Contracts Return Object</param>
		/// <param name="btOutput">Business Transaction output Entity</param>
		/// </summary>
		public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Common.GetProcedureStarredObjectByDossierUniqueIdentifierResponseMessage dc, global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.GetProcedureStarredObjectByDossierUniqueIdentifierBusinessTransactionOuput btOutput)
		{
			if (btOutput.QueryResult != null)
			{
				// The starred object query result is converted only when non-null, so the
				// destination keeps its default otherwise.
				dc.QueryResult = Transform(btOutput.QueryResult);
			}
		}

		/// <summary>
		/// SingleCacheDetail [ - ]: SingleCacheDetail generated transform method
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.SingleCacheDetailResponseMessage Transform(global::Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SingleCacheDetailBusinessTransactionOuput btOutput)
		{
			// SingleCacheDetail also starts from null and builds a response only for a non-null
			// input.
			global::Fenlalio.CommonLibrary.Services.Contracts.Common.SingleCacheDetailResponseMessage dcOutput = null;
			if (btOutput != null)
			{
				dcOutput = new global::Fenlalio.CommonLibrary.Services.Contracts.Common.SingleCacheDetailResponseMessage();
				// Overload resolution sends this call to the SingleCacheDetail Fill, which copies
				// the values into the new message.
				Fill(dcOutput, btOutput);
			}
			// The caller receives either null or a fully filled SingleCacheDetail response, never
			// a partly built one from this method.
			return dcOutput;
		}
	}
}
