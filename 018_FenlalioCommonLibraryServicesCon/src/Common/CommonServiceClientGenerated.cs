/*
 * Turns ICommonService into a client-side proxy: the abstract class derives from
 * ServiceClientBase<ICommonService>, implements the interface, and passes each request on to
 * base.Channel.Service. Every operation method here runs one fixed sequence: it names the
 * operation with a literal, calls Channel.BeforeRequest, and returns the service call's result
 * directly. When anything in the try block fails, it calls Channel.OnError and rethrows, and
 * Channel.AfterRequest runs in a finally block. The constructors only pass endpoint details to the
 * base class, so all channel state lives there. DebuggerStepThrough makes the debugger step over
 * these bodies, and because each method is virtual a derived class can replace any single
 * operation.
 */
using System;
using System.Diagnostics;

using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Versioning;


namespace Fenlalio.CommonLibrary.Services.Contracts.Common {


[DebuggerStepThrough()]
public abstract partial class CommonServiceClientGenerated : ServiceClientBase<ICommonService>, ICommonService {
    /// <summary>
    /// Parameterless form; it passes nothing to the base constructor, so whatever default endpoint
    /// the base class picks is the one every operation here calls.
    /// </summary>
    public CommonServiceClientGenerated() : 
            base() {
    }
    
    /// <summary>
    /// Passes the endpoint configuration name straight through with no check here, so a null or
    /// unknown name is handled, or rejected, entirely by the base constructor.
    /// </summary>
    public CommonServiceClientGenerated(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    /// <summary>
    /// Forwards an explicit WCF EndpointAddress unchanged; this class neither stores nor inspects
    /// the address.
    /// </summary>
    public CommonServiceClientGenerated(System.ServiceModel.EndpointAddress address) : 
            base(address) {
    }
    
    /// <summary>
    /// Combines a named endpoint with an explicit address and forwards both, in the same order, to
    /// the base constructor; this class keeps no copy of either.
    /// </summary>
    public CommonServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) : 
            base(endpointName, address) {
    }
    
    /// <summary>
    /// Supplies both the address and a System.ServiceModel Binding directly, so no name lookup
    /// happens at this level; both values go to the base constructor as given.
    /// </summary>
    public CommonServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
            base(address, binding) {
    }
    #region Generated synchronous proxy methods

	/// <summary>
	/// Template for every operation below: BeforeRequest, then the service call, then AfterRequest,
	/// with OnError running between a failure and AfterRequest. An override of this virtual method
	/// replaces that whole sequence unless it calls base.LastStarredObjects.
	/// </summary>
	public virtual LastStarredObjectsResponseMessage LastStarredObjects(LastStarredObjectsRequestMessage request) {
		// The literal is the key every hook receives, here
		// "CommonLibrary.Common.LastStarredObjects". It is a plain string, so renaming the method
		// leaves the reported name unchanged. It is also the only operation-specific value the
		// hooks get besides the request.
		const string operationName = "CommonLibrary.Common.LastStarredObjects";
		try {
			// Because this call sits inside the try, a BeforeRequest exception means the service
			// is never called, but OnError still reports that exception and AfterRequest still
			// runs.
			base.Channel.BeforeRequest(operationName, request);
			// The return value is fixed before the finally block runs, so AfterRequest executes
			// after the service has answered but never sees the response; a null response reaches
			// the caller unchanged.
			return base.Channel.Service.LastStarredObjects(request);
		} catch (Exception ex) {
			// Catches every Exception type, whether it comes from BeforeRequest, the channel or
			// the service call, and hands it to OnError with the same name and request reference.
			base.Channel.OnError(operationName, request, ex);
			// A bare throw rethrows the original exception object with its stack trace intact. If
			// OnError itself throws, that new exception replaces the original and this line is not
			// reached.
			throw;
		} finally {
			// Runs on both the success path and the failure path, once per call; an exception
			// thrown here would replace the pending return value or the exception being rethrown.
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Same wrapper as LastStarredObjects; the hooks see
	/// "CommonLibrary.Common.CompanyCounterGetById", and the request reaches the service with no
	/// null check in this class.
	/// </summary>
	public virtual CompanyCounterGetByIdResponseMessage CompanyCounterGetById(CompanyCounterGetByIdRequestMessage request) {
		const string operationName = "CommonLibrary.Common.CompanyCounterGetById";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.CompanyCounterGetById(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// The response is returned exactly as the service call yields it; this method adds no caching
	/// of its own.
	/// </summary>
	public virtual GetAllDeployedApplicationInfosCacheResponseMessage GetAllDeployedApplicationInfosCache(GetAllDeployedApplicationInfosCacheRequestMessage request) {
		const string operationName = "CommonLibrary.Common.GetAllDeployedApplicationInfosCache";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.GetAllDeployedApplicationInfosCache(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// A failure is reported once through OnError and then rethrown; nothing retries, so the caller
	/// decides how to recover.
	/// </summary>
	public virtual InitBubbleChartPageModelResponseMessage InitBubbleChartPageModel(InitBubbleChartPageModelRequestMessage request) {
		const string operationName = "CommonLibrary.Common.InitBubbleChartPageModel";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.InitBubbleChartPageModel(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Once BeforeRequest succeeds, the service is called exactly once; a failed call never invokes
	/// the service a second time from this method.
	/// </summary>
	public virtual CounterNextValueResponseMessage CounterNextValue(CounterNextValueRequestMessage request) {
		const string operationName = "CommonLibrary.Common.CounterNextValue";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.CounterNextValue(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Synchronous: the calling thread waits for the service result, and AfterRequest runs only
	/// once that result or an exception is available.
	/// </summary>
	public virtual InitBPINContractInformationResultsModelResponseMessage InitBPINContractInformationResultsModel(InitBPINContractInformationResultsModelRequestMessage request) {
		const string operationName = "CommonLibrary.Common.InitBPINContractInformationResultsModel";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.InitBPINContractInformationResultsModel(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// The request passed in is the very reference handed to BeforeRequest, the service, OnError
	/// and AfterRequest.
	/// </summary>
	public virtual GetMetaUserActionByCompanyCodeResponseMessage GetMetaUserActionByCompanyCode(GetMetaUserActionByCompanyCodeRequestMessage request) {
		const string operationName = "CommonLibrary.Common.GetMetaUserActionByCompanyCode";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.GetMetaUserActionByCompanyCode(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Overriding this virtual member changes only this operation in a derived client; the hook
	/// calls are lost unless the override calls the base implementation.
	/// </summary>
	public virtual InitXadesProceedWithOtherValidationModelResponseMessage InitXadesProceedWithOtherValidationModel(InitXadesProceedWithOtherValidationModelRequestMessage request) {
		const string operationName = "CommonLibrary.Common.InitXadesProceedWithOtherValidationModel";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.InitXadesProceedWithOtherValidationModel(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// The hooks receive "CommonLibrary.Common.GetContentItemByCode"; when OnError is called, it
	/// gets the caught exception as its third argument, while the other hooks get only the name and
	/// request.
	/// </summary>
	public virtual GetContentItemByCodeResponseMessage GetContentItemByCode(GetContentItemByCodeRequestMessage request) {
		const string operationName = "CommonLibrary.Common.GetContentItemByCode";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.GetContentItemByCode(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// AfterRequest still runs after OnError when the service throws, so every call that began with
	/// BeforeRequest also ends with AfterRequest.
	/// </summary>
	public virtual CacheDetailResponseMessage CacheDetail(CacheDetailRequestMessage request) {
		const string operationName = "CommonLibrary.Common.CacheDetail";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.CacheDetail(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Despite the Async in its name, this wrapper is synchronous and returns the response message
	/// directly rather than a task.
	/// </summary>
	public virtual AsyncRequestGetByCompanyUserAndEntityIdResponseMessage AsyncRequestGetByCompanyUserAndEntityId(AsyncRequestGetByCompanyUserAndEntityIdRequestMessage request) {
		const string operationName = "CommonLibrary.Common.AsyncRequestGetByCompanyUserAndEntityId";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.AsyncRequestGetByCompanyUserAndEntityId(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Exceptions keep their original type because the catch block rethrows with a bare throw
	/// instead of wrapping, so callers can catch the specific type that was raised.
	/// </summary>
	public virtual InitXadesUnableToValidateCertificateModelResponseMessage InitXadesUnableToValidateCertificateModel(InitXadesUnableToValidateCertificateModelRequestMessage request) {
		const string operationName = "CommonLibrary.Common.InitXadesUnableToValidateCertificateModel";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.InitXadesUnableToValidateCertificateModel(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// The operation name follows the prefix-plus-method-name pattern, where
	/// "CommonLibrary.Common." is the prefix shared by every operation in this class.
	/// </summary>
	public virtual GetCompanyCountersToBeUpdatedResponseMessage GetCompanyCountersToBeUpdated(GetCompanyCountersToBeUpdatedRequestMessage request) {
		const string operationName = "CommonLibrary.Common.GetCompanyCountersToBeUpdated";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.GetCompanyCountersToBeUpdated(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// A null request is not rejected here; it goes to BeforeRequest first, so any null handling
	/// comes from the channel hooks or the service.
	/// </summary>
	public virtual GetProcedureStarredObjectByDossierUniqueIdentifierResponseMessage GetProcedureStarredObjectByDossierUniqueIdentifier(GetProcedureStarredObjectByDossierUniqueIdentifierRequestMessage request) {
		const string operationName = "CommonLibrary.Common.GetProcedureStarredObjectByDossierUniqueIdentifier";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.GetProcedureStarredObjectByDossierUniqueIdentifier(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// If OnError throws while reporting a failure, AfterRequest still runs from the finally block,
	/// and the caller receives the OnError exception instead of the service's.
	/// </summary>
	public virtual CounterTypeMappingActivateResponseMessage CounterTypeMappingActivate(CounterTypeMappingActivateRequestMessage request) {
		const string operationName = "CommonLibrary.Common.CounterTypeMappingActivate";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.CounterTypeMappingActivate(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// The caller is blocked until the service call returns; the method adds no timeout of its own.
	/// </summary>
	public virtual TriggerCountersUpdateResponseMessage TriggerCountersUpdate(TriggerCountersUpdateRequestMessage request) {
		const string operationName = "CommonLibrary.Common.TriggerCountersUpdate";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.TriggerCountersUpdate(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// The name passed to the hooks is "CommonLibrary.Common.ExecuteOtherBtm"; the method does not
	/// inspect or alter the request's contents.
	/// </summary>
	public virtual ExecuteOtherBtmResponseMessage ExecuteOtherBtm(ExecuteOtherBtmRequestMessage request) {
		const string operationName = "CommonLibrary.Common.ExecuteOtherBtm";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.ExecuteOtherBtm(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// On failure the order is BeforeRequest, the failing call, OnError, then AfterRequest, and
	/// only then does the rethrown exception reach the caller.
	/// </summary>
	public virtual InitContentItemManagementBulkActionModelResponseMessage InitContentItemManagementBulkActionModel(InitContentItemManagementBulkActionModelRequestMessage request) {
		const string operationName = "CommonLibrary.Common.InitContentItemManagementBulkActionModel";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.InitContentItemManagementBulkActionModel(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Search results come back as the service produced them; no paging or filtering happens in
	/// this wrapper.
	/// </summary>
	public virtual GlobalViewSearchResponseMessage GlobalViewSearch(GlobalViewSearchRequestMessage request) {
		const string operationName = "CommonLibrary.Common.GlobalViewSearch";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.GlobalViewSearch(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// The request is sent in one service call; the wrapper neither splits it nor loops over
	/// anything in it.
	/// </summary>
	public virtual CUDContentItemResponseMessage CUDContentItem(CUDContentItemRequestMessage request) {
		const string operationName = "CommonLibrary.Common.CUDContentItem";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.CUDContentItem(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// When the service returns normally, OnError is never called, and AfterRequest runs just
	/// before the response reaches the caller.
	/// </summary>
	public virtual ValidationMessageObjectGetByIdResponseMessage ValidationMessageObjectGetById(ValidationMessageObjectGetByIdRequestMessage request) {
		const string operationName = "CommonLibrary.Common.ValidationMessageObjectGetById";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.ValidationMessageObjectGetById(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// A failure while building this model is not turned into a fallback response here; OnError is
	/// informed and the same exception goes back up.
	/// </summary>
	public virtual InitErrorPageModelResponseMessage InitErrorPageModel(InitErrorPageModelRequestMessage request) {
		const string operationName = "CommonLibrary.Common.InitErrorPageModel";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.InitErrorPageModel(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// The hooks get "CommonLibrary.Common.GetCounterTypeMappingsByObjectType"; an empty or null
	/// result from the service is passed back untouched.
	/// </summary>
	public virtual GetCounterTypeMappingsByObjectTypeResponseMessage GetCounterTypeMappingsByObjectType(GetCounterTypeMappingsByObjectTypeRequestMessage request) {
		const string operationName = "CommonLibrary.Common.GetCounterTypeMappingsByObjectType";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.GetCounterTypeMappingsByObjectType(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Because the method is virtual, a derived client can override it to return a prepared
	/// response without using the channel at all.
	/// </summary>
	public virtual InitContentItemViewModelResponseMessage InitContentItemViewModel(InitContentItemViewModelRequestMessage request) {
		const string operationName = "CommonLibrary.Common.InitContentItemViewModel";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.InitContentItemViewModel(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// The request is forwarded as a single object; this class neither reads nor validates any
	/// company code or class name it holds.
	/// </summary>
	public virtual GetMetaObjectContextByCompanyCodeAndClassNameResponseMessage GetMetaObjectContextByCompanyCodeAndClassName(GetMetaObjectContextByCompanyCodeAndClassNameRequestMessage request) {
		const string operationName = "CommonLibrary.Common.GetMetaObjectContextByCompanyCodeAndClassName";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.GetMetaObjectContextByCompanyCodeAndClassName(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Like every wrapper here, it returns synchronously, and the hooks run on the calling thread
	/// around the blocking service call.
	/// </summary>
	public virtual GetAsyncRequestByUniqueIdentifierResponseMessage GetAsyncRequestByUniqueIdentifier(GetAsyncRequestByUniqueIdentifierRequestMessage request) {
		const string operationName = "CommonLibrary.Common.GetAsyncRequestByUniqueIdentifier";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.GetAsyncRequestByUniqueIdentifier(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// AfterRequest for "CommonLibrary.Common.InitLogOutModel" runs whether the service succeeds or
	/// throws.
	/// </summary>
	public virtual InitLogOutModelResponseMessage InitLogOutModel(InitLogOutModelRequestMessage request) {
		const string operationName = "CommonLibrary.Common.InitLogOutModel";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.InitLogOutModel(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// An exception raised by BeforeRequest for this operation prevents the service call, but it
	/// still goes through OnError and AfterRequest.
	/// </summary>
	public virtual InitFolderEditModelResponseMessage InitFolderEditModel(InitFolderEditModelRequestMessage request) {
		const string operationName = "CommonLibrary.Common.InitFolderEditModel";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.InitFolderEditModel(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Only thrown exceptions reach OnError; whatever the response contains, a normal return is
	/// treated as success.
	/// </summary>
	public virtual InitContentItemEditModelResponseMessage InitContentItemEditModel(InitContentItemEditModelRequestMessage request) {
		const string operationName = "CommonLibrary.Common.InitContentItemEditModel";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.InitContentItemEditModel(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Forwards under "CommonLibrary.Common.InitGoogleReCaptchaModel"; no key or setting for it is
	/// read or added in this class.
	/// </summary>
	public virtual InitGoogleReCaptchaModelResponseMessage InitGoogleReCaptchaModel(InitGoogleReCaptchaModelRequestMessage request) {
		const string operationName = "CommonLibrary.Common.InitGoogleReCaptchaModel";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.InitGoogleReCaptchaModel(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// This class keeps no state between calls, so nothing here records the outcome of a
	/// deactivation; the response is the only result.
	/// </summary>
	public virtual MetaObjectContextDeactivateResponseMessage MetaObjectContextDeactivate(MetaObjectContextDeactivateRequestMessage request) {
		const string operationName = "CommonLibrary.Common.MetaObjectContextDeactivate";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.MetaObjectContextDeactivate(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// A failed delete is rethrown after OnError, so the caller cannot mistake a failure for
	/// success, and no partial response is returned on error.
	/// </summary>
	public virtual DeleteStarredObjectResponseMessage DeleteStarredObject(DeleteStarredObjectRequestMessage request) {
		const string operationName = "CommonLibrary.Common.DeleteStarredObject";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.DeleteStarredObject(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// The literal "CommonLibrary.Common.InitHelpRedirectModel" is the only value that identifies
	/// this call to the hooks besides the request object.
	/// </summary>
	public virtual InitHelpRedirectModelResponseMessage InitHelpRedirectModel(InitHelpRedirectModelRequestMessage request) {
		const string operationName = "CommonLibrary.Common.InitHelpRedirectModel";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.InitHelpRedirectModel(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Each invocation makes one service call; this class does not deduplicate or cache repeated
	/// calls.
	/// </summary>
	public virtual GetUserCountersResponseMessage GetUserCounters(GetUserCountersRequestMessage request) {
		const string operationName = "CommonLibrary.Common.GetUserCounters";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.GetUserCounters(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Goes through the same hooks as ordinary operations; nothing here closes or disposes the
	/// client or its channel after the call.
	/// </summary>
	public virtual ApplicationEndResponseMessage ApplicationEnd(ApplicationEndRequestMessage request) {
		const string operationName = "CommonLibrary.Common.ApplicationEnd";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.ApplicationEnd(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// On success the sequence is BeforeRequest, the service call, then AfterRequest, and the
	/// response is returned only after AfterRequest completes.
	/// </summary>
	public virtual GetUserCountersToBeUpdatedResponseMessage GetUserCountersToBeUpdated(GetUserCountersToBeUpdatedRequestMessage request) {
		const string operationName = "CommonLibrary.Common.GetUserCountersToBeUpdated";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.GetUserCountersToBeUpdated(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// The request reference reaches OnError unchanged, so a hook reporting a failure sees the same
	/// object the caller passed in.
	/// </summary>
	public virtual GetOwnersByOwnerCodeResponseMessage GetOwnersByOwnerCode(GetOwnersByOwnerCodeRequestMessage request) {
		const string operationName = "CommonLibrary.Common.GetOwnersByOwnerCode";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.GetOwnersByOwnerCode(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Wrapped under "CommonLibrary.Common.InitContentItemManagementModel"; an exception from
	/// AfterRequest here would hide the response and propagate instead.
	/// </summary>
	public virtual InitContentItemManagementModelResponseMessage InitContentItemManagementModel(InitContentItemManagementModelRequestMessage request) {
		const string operationName = "CommonLibrary.Common.InitContentItemManagementModel";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.InitContentItemManagementModel(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// The wrapper performs no checks of its own; it only forwards the request and returns the
	/// service's model.
	/// </summary>
	public virtual InitSystemRequirementsValidatorCommonModelResponseMessage InitSystemRequirementsValidatorCommonModel(InitSystemRequirementsValidatorCommonModelRequestMessage request) {
		const string operationName = "CommonLibrary.Common.InitSystemRequirementsValidatorCommonModel";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.InitSystemRequirementsValidatorCommonModel(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Related to MetaObjectContextDeactivate only by name; the two wrappers share no state and can
	/// be called in any order from this class's point of view.
	/// </summary>
	public virtual MetaObjectContextActivateResponseMessage MetaObjectContextActivate(MetaObjectContextActivateRequestMessage request) {
		const string operationName = "CommonLibrary.Common.MetaObjectContextActivate";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.MetaObjectContextActivate(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Also a plain proxied call; this class does no start-up work of its own, so any work at start
	/// comes from the channel hooks or the service.
	/// </summary>
	public virtual ApplicationStartResponseMessage ApplicationStart(ApplicationStartRequestMessage request) {
		const string operationName = "CommonLibrary.Common.ApplicationStart";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.ApplicationStart(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Reports to the hooks as "CommonLibrary.Common.GetCompanyCounter", which differs from the
	/// plural GetCompanyCounters operation, so the two can be told apart by name.
	/// </summary>
	public virtual GetCompanyCounterResponseMessage GetCompanyCounter(GetCompanyCounterRequestMessage request) {
		const string operationName = "CommonLibrary.Common.GetCompanyCounter";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.GetCompanyCounter(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// A missing record is whatever the service returns or throws; the wrapper does not turn a null
	/// response into an exception.
	/// </summary>
	public virtual UserCounterGetByIdResponseMessage UserCounterGetById(UserCounterGetByIdRequestMessage request) {
		const string operationName = "CommonLibrary.Common.UserCounterGetById";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.UserCounterGetById(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Only a thrown exception counts as failure here; the caller must inspect the response to
	/// learn anything else about the outcome.
	/// </summary>
	public virtual CacheInvalidationResponseMessage CacheInvalidation(CacheInvalidationRequestMessage request) {
		const string operationName = "CommonLibrary.Common.CacheInvalidation";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.CacheInvalidation(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Runs synchronously, so a long-running call on the service side keeps the calling thread
	/// waiting until it returns or fails.
	/// </summary>
	public virtual CacheWarmupResponseMessage CacheWarmup(CacheWarmupRequestMessage request) {
		const string operationName = "CommonLibrary.Common.CacheWarmup";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.CacheWarmup(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// The hook sequence is the same as in the other wrappers; only the operation name
	/// "CommonLibrary.Common.InitRefreshContextModel" and the message types differ.
	/// </summary>
	public virtual InitRefreshContextModelResponseMessage InitRefreshContextModel(InitRefreshContextModelRequestMessage request) {
		const string operationName = "CommonLibrary.Common.InitRefreshContextModel";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.InitRefreshContextModel(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Plural counterpart to GetCompanyCounter, with a different request type and operation name
	/// but the same call path.
	/// </summary>
	public virtual GetCompanyCountersResponseMessage GetCompanyCounters(GetCompanyCountersRequestMessage request) {
		const string operationName = "CommonLibrary.Common.GetCompanyCounters";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.GetCompanyCounters(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// On failure the wrapper does nothing beyond calling OnError, rethrowing and calling
	/// AfterRequest; it undoes nothing.
	/// </summary>
	public virtual CUDValidationMessageObjectResponseMessage CUDValidationMessageObject(CUDValidationMessageObjectRequestMessage request) {
		const string operationName = "CommonLibrary.Common.CUDValidationMessageObject";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.CUDValidationMessageObject(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// The search request is forwarded whole; its criteria are neither defaulted nor checked here.
	/// </summary>
	public virtual StarredObjectSearchResponseMessage StarredObjectSearch(StarredObjectSearchRequestMessage request) {
		const string operationName = "CommonLibrary.Common.StarredObjectSearch";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.StarredObjectSearch(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// A derived client can override this method alone to add checks before the call and keep the
	/// hooks by calling the base method.
	/// </summary>
	public virtual CUDFolderResponseMessage CUDFolder(CUDFolderRequestMessage request) {
		const string operationName = "CommonLibrary.Common.CUDFolder";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.CUDFolder(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// The hook name is "CommonLibrary.Common.CUDCounterTypeMapping"; the catch runs before
	/// finally, so OnError always precedes AfterRequest when this call fails.
	/// </summary>
	public virtual CUDCounterTypeMappingResponseMessage CUDCounterTypeMapping(CUDCounterTypeMappingRequestMessage request) {
		const string operationName = "CommonLibrary.Common.CUDCounterTypeMapping";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.CUDCounterTypeMapping(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Exceptions are not swallowed: every path through the catch ends in the rethrow unless
	/// OnError itself throws first.
	/// </summary>
	public virtual MetaObjectContextDeleteResponseMessage MetaObjectContextDelete(MetaObjectContextDeleteRequestMessage request) {
		const string operationName = "CommonLibrary.Common.MetaObjectContextDelete";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.MetaObjectContextDelete(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Like the other CUD operations, it sends one request message in one call, and the service
	/// decides what is created, updated or deleted.
	/// </summary>
	public virtual CUDMetaObjectContextResponseMessage CUDMetaObjectContext(CUDMetaObjectContextRequestMessage request) {
		const string operationName = "CommonLibrary.Common.CUDMetaObjectContext";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.CUDMetaObjectContext(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// An exception while building this error page model is itself reported through OnError and
	/// rethrown; this operation gets no special handling.
	/// </summary>
	public virtual InitConcurrentUpdateErrorPageModelResponseMessage InitConcurrentUpdateErrorPageModel(InitConcurrentUpdateErrorPageModelRequestMessage request) {
		const string operationName = "CommonLibrary.Common.InitConcurrentUpdateErrorPageModel";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.InitConcurrentUpdateErrorPageModel(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// A separate operation from SingleCacheDetail with its own name,
	/// "CommonLibrary.Common.SingleCacheFullDetail"; the two share the same wrapper shape.
	/// </summary>
	public virtual SingleCacheFullDetailResponseMessage SingleCacheFullDetail(SingleCacheFullDetailRequestMessage request) {
		const string operationName = "CommonLibrary.Common.SingleCacheFullDetail";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.SingleCacheFullDetail(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Synchronous despite its name; the method blocks until the service answers, then returns its
	/// response message.
	/// </summary>
	public virtual CUDAsyncRequestResponseMessage CUDAsyncRequest(CUDAsyncRequestRequestMessage request) {
		const string operationName = "CommonLibrary.Common.CUDAsyncRequest";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.CUDAsyncRequest(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// A thrown exception leaves this method only after both OnError and AfterRequest have been
	/// called for "CommonLibrary.Common.InitErrorsImportViewAppProfileModel".
	/// </summary>
	public virtual InitErrorsImportViewAppProfileModelResponseMessage InitErrorsImportViewAppProfileModel(InitErrorsImportViewAppProfileModelRequestMessage request) {
		const string operationName = "CommonLibrary.Common.InitErrorsImportViewAppProfileModel";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.InitErrorsImportViewAppProfileModel(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// No certificate data is read here; the method passes the request to the service and returns
	/// the model untouched.
	/// </summary>
	public virtual InitCertificateErrorPageModelResponseMessage InitCertificateErrorPageModel(InitCertificateErrorPageModelRequestMessage request) {
		const string operationName = "CommonLibrary.Common.InitCertificateErrorPageModel";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.InitCertificateErrorPageModel(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Counterpart of CounterTypeMappingActivate; the two wrappers are independent, and neither
	/// checks any current state before calling the service.
	/// </summary>
	public virtual CounterTypeMappingDeactivateResponseMessage CounterTypeMappingDeactivate(CounterTypeMappingDeactivateRequestMessage request) {
		const string operationName = "CommonLibrary.Common.CounterTypeMappingDeactivate";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.CounterTypeMappingDeactivate(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Returns the service's whole response at once; the wrapper adds no paging, so the size of the
	/// response depends on the service alone.
	/// </summary>
	public virtual ValidationMessageObjectGetAllResponseMessage ValidationMessageObjectGetAll(ValidationMessageObjectGetAllRequestMessage request) {
		const string operationName = "CommonLibrary.Common.ValidationMessageObjectGetAll";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.ValidationMessageObjectGetAll(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Its name carries the same lookup keys as GetMetaObjectContextByCompanyCodeAndClassName, but
	/// it has a separate message pair and hook name.
	/// </summary>
	public virtual GetMetaAttributeByCompanyCodeAndClassNameResponseMessage GetMetaAttributeByCompanyCodeAndClassName(GetMetaAttributeByCompanyCodeAndClassNameRequestMessage request) {
		const string operationName = "CommonLibrary.Common.GetMetaAttributeByCompanyCodeAndClassName";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.GetMetaAttributeByCompanyCodeAndClassName(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Any criteria in the request are forwarded as they are, and an empty request object is sent
	/// just like a filled one.
	/// </summary>
	public virtual ContentItemSearchResponseMessage ContentItemSearch(ContentItemSearchRequestMessage request) {
		const string operationName = "CommonLibrary.Common.ContentItemSearch";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.ContentItemSearch(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Reports as "CommonLibrary.Common.GetAsyncRequestByEntityIdentifier";
	/// GetAsyncRequestByUniqueIdentifier uses a different request type and hook name.
	/// </summary>
	public virtual GetAsyncRequestByEntityIdentifierResponseMessage GetAsyncRequestByEntityIdentifier(GetAsyncRequestByEntityIdentifierRequestMessage request) {
		const string operationName = "CommonLibrary.Common.GetAsyncRequestByEntityIdentifier";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.GetAsyncRequestByEntityIdentifier(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Differs from GlobalViewSearch only in operation name and message types; both follow the same
	/// before, call, error and after path.
	/// </summary>
	public virtual GlobalViewListSearchResponseMessage GlobalViewListSearch(GlobalViewListSearchRequestMessage request) {
		const string operationName = "CommonLibrary.Common.GlobalViewListSearch";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.GlobalViewListSearch(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Blocks until the service returns, then hands back the returned message without checking
	/// whether it holds a result.
	/// </summary>
	public virtual AsyncRequestGetByIdResponseMessage AsyncRequestGetById(AsyncRequestGetByIdRequestMessage request) {
		const string operationName = "CommonLibrary.Common.AsyncRequestGetById";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.AsyncRequestGetById(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Mirrors GetProcedureStarredObjectByDossierUniqueIdentifier with its own messages and hook
	/// name; neither wrapper depends on the other.
	/// </summary>
	public virtual GetOpportunityStarredObjectByDossierUniqueIdentifierResponseMessage GetOpportunityStarredObjectByDossierUniqueIdentifier(GetOpportunityStarredObjectByDossierUniqueIdentifierRequestMessage request) {
		const string operationName = "CommonLibrary.Common.GetOpportunityStarredObjectByDossierUniqueIdentifier";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.GetOpportunityStarredObjectByDossierUniqueIdentifier(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Singular form of GetUserCounters; the hooks tell the two apart by
	/// "CommonLibrary.Common.GetUserCounter" and the plural name.
	/// </summary>
	public virtual GetUserCounterResponseMessage GetUserCounter(GetUserCounterRequestMessage request) {
		const string operationName = "CommonLibrary.Common.GetUserCounter";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.GetUserCounter(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Results are returned unchanged. When the search throws, OnError is called once, and the
	/// exception reaches the caller after AfterRequest.
	/// </summary>
	public virtual MetaObjectContextSearchResponseMessage MetaObjectContextSearch(MetaObjectContextSearchRequestMessage request) {
		const string operationName = "CommonLibrary.Common.MetaObjectContextSearch";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.MetaObjectContextSearch(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// A virtual override can check the request before calling base.SetStarred, which keeps the
	/// BeforeRequest, OnError and AfterRequest calls intact.
	/// </summary>
	public virtual SetStarredResponseMessage SetStarred(SetStarredRequestMessage request) {
		const string operationName = "CommonLibrary.Common.SetStarred";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.SetStarred(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Each call enters a fresh try block, and this class carries no state from an earlier
	/// InitOptionsModel call into the next.
	/// </summary>
	public virtual InitOptionsModelResponseMessage InitOptionsModel(InitOptionsModelRequestMessage request) {
		const string operationName = "CommonLibrary.Common.InitOptionsModel";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.InitOptionsModel(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Failures here follow the same path as in any other operation: OnError, then AfterRequest,
	/// then the original exception reaches the caller.
	/// </summary>
	public virtual InitAccessErrorPageModelResponseMessage InitAccessErrorPageModel(InitAccessErrorPageModelRequestMessage request) {
		const string operationName = "CommonLibrary.Common.InitAccessErrorPageModel";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.InitAccessErrorPageModel(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }

	/// <summary>
	/// Last wrapper in the region; it reports as "CommonLibrary.Common.SingleCacheDetail" and, like
	/// the rest, returns the response only after AfterRequest has finished.
	/// </summary>
	public virtual SingleCacheDetailResponseMessage SingleCacheDetail(SingleCacheDetailRequestMessage request) {
		const string operationName = "CommonLibrary.Common.SingleCacheDetail";
		try {
			base.Channel.BeforeRequest(operationName, request);
			return base.Channel.Service.SingleCacheDetail(request);
		} catch (Exception ex) {
			base.Channel.OnError(operationName, request, ex);
			throw;
		} finally {
			base.Channel.AfterRequest(operationName, request);
		}	
    }
    #endregion
}
}
