using System;
using System.Web;
using System.Xml.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch
{
	#region System.CommonLibrary.Globalsearch.GlobalsearchServiceClient
	
	/// <summary>
	/// GlobalsearchServiceClient
	/// </summary>
	public abstract class GlobalsearchServiceClientGenerated : ServiceClientBase<IGlobalsearchService>, IGlobalsearchService, IService
	{
		
		/// <summary>
		/// Default constructor for GlobalsearchServiceClient class.
		/// </summary>
		public GlobalsearchServiceClientGenerated() : 
				base()
		{
		}

		/// <summary>
		/// Constructor for GlobalsearchServiceClient class, which allows the specification of the endpoint.
		/// </summary>
		public GlobalsearchServiceClientGenerated(string endpointConfigurationName) : 
				base(endpointConfigurationName)
		{
		}

		/// <summary>
		/// Constructor for GlobalsearchServiceClient class, which allows the specification of the endpoint.
		/// </summary>
		public GlobalsearchServiceClientGenerated(EndpointAddress address) : 
				base(address)
		{
		}

		/// <summary>
		/// Constructor for GlobalsearchServiceClient class, which allows the specification of the endpoint.
		/// </summary>
		public GlobalsearchServiceClientGenerated(string endpointName, EndpointAddress address) : 
				base(endpointName, address)
		{
		}

		/// <summary>
		/// Constructor for GlobalsearchServiceClient class, which allows the specification of the endpoint.
		/// </summary>
		public GlobalsearchServiceClientGenerated(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
				base(address, binding)
		{
		}

		/// <summary>
		/// Method responsible for calling the ManagementGlobalSearch service.
		/// </summary>
		/// <param name="request">Contains the input parameters required for calling the ManagementGlobalSearch service.</param>
		/// <returns>ManagementGlobalSearchResponseMessage - Contains the response received from the ManagementGlobalSearch service.</returns>
		public virtual ManagementGlobalSearchResponseMessage ManagementGlobalSearch(ManagementGlobalSearchRequestMessage request)
		{  
			 // Every call follows the same shape. BeforeRequest runs first, then the remote call,
			 // then OnError only on failure. AfterRequest always runs, including after a failure,
			 // and runs after OnError.
			 try
			 {
			 	// The operation name string identifies the call to the channel hooks. Keep it
			 	// matching the operation when copying this block.
			 	Channel.BeforeRequest("CommonLibrary.Globalsearch.ManagementGlobalSearch", request);
			 	return Channel.Service.ManagementGlobalSearch(request);
			 }
			 catch (Exception ex)
			 {
				Channel.OnError("CommonLibrary.Globalsearch.ManagementGlobalSearch", request, ex);
				// A plain throw rethrows the original exception with its stack trace, after
				// OnError has seen it.
				throw;
			 }
			 finally
			 {
				// Runs on both success and failure, after the return value has been computed.
				Channel.AfterRequest("CommonLibrary.Globalsearch.ManagementGlobalSearch", request);
			 }
		}

		/// <summary>
		/// Method responsible for calling the InitGlobalSearchModel service.
		/// </summary>
		/// <param name="request">Contains the input parameters required for calling the InitGlobalSearchModel service.</param>
		/// <returns>InitGlobalSearchModelResponseMessage - Contains the response received from the InitGlobalSearchModel service.</returns>
		public virtual InitGlobalSearchModelResponseMessage InitGlobalSearchModel(InitGlobalSearchModelRequestMessage request)
		{  
			 // Same hook order as the other operations: BeforeRequest, then the call, then OnError
			 // on failure, and AfterRequest always.
			 try
			 {
			 	Channel.BeforeRequest("CommonLibrary.Globalsearch.InitGlobalSearchModel", request);
			 	return Channel.Service.InitGlobalSearchModel(request);
			 }
			 catch (Exception ex)
			 {
				Channel.OnError("CommonLibrary.Globalsearch.InitGlobalSearchModel", request, ex);
				throw;
			 }
			 finally
			 {
				Channel.AfterRequest("CommonLibrary.Globalsearch.InitGlobalSearchModel", request);
			 }
		}

		/// <summary>
		/// Method responsible for calling the GlobalSearchPerformSearch service.
		/// </summary>
		/// <param name="request">Contains the input parameters required for calling the GlobalSearchPerformSearch service.</param>
		/// <returns>GlobalSearchPerformSearchResponseMessage - Contains the response received from the GlobalSearchPerformSearch service.</returns>
		public virtual GlobalSearchPerformSearchResponseMessage GlobalSearchPerformSearch(GlobalSearchPerformSearchRequestMessage request)
		{  
			 // Same hook order as the other operations. Any exception reaches the caller after
			 // OnError and AfterRequest.
			 try
			 {
			 	Channel.BeforeRequest("CommonLibrary.Globalsearch.GlobalSearchPerformSearch", request);
			 	return Channel.Service.GlobalSearchPerformSearch(request);
			 }
			 catch (Exception ex)
			 {
				Channel.OnError("CommonLibrary.Globalsearch.GlobalSearchPerformSearch", request, ex);
				throw;
			 }
			 finally
			 {
				Channel.AfterRequest("CommonLibrary.Globalsearch.GlobalSearchPerformSearch", request);
			 }
		}

		/// <summary>
		/// Method responsible for calling the GetAllSystemObjects service.
		/// </summary>
		/// <param name="request">Contains the input parameters required for calling the GetAllSystemObjects service.</param>
		/// <returns>GetAllSystemObjectsResponseMessage - Contains the response received from the GetAllSystemObjects service.</returns>
		public virtual GetAllSystemObjectsResponseMessage GetAllSystemObjects(GetAllSystemObjectsRequestMessage request)
		{  
			 // Same hook order as the other operations, keyed by this operation's name.
			 try
			 {
			 	Channel.BeforeRequest("CommonLibrary.Globalsearch.GetAllSystemObjects", request);
			 	return Channel.Service.GetAllSystemObjects(request);
			 }
			 catch (Exception ex)
			 {
				Channel.OnError("CommonLibrary.Globalsearch.GetAllSystemObjects", request, ex);
				throw;
			 }
			 finally
			 {
				Channel.AfterRequest("CommonLibrary.Globalsearch.GetAllSystemObjects", request);
			 }
		}

		/// <summary>
		/// Method responsible for calling the SystemObjectSearch service.
		/// </summary>
		/// <param name="request">Contains the input parameters required for calling the SystemObjectSearch service.</param>
		/// <returns>SystemObjectSearchResponseMessage - Contains the response received from the SystemObjectSearch service.</returns>
		public virtual SystemObjectSearchResponseMessage SystemObjectSearch(SystemObjectSearchRequestMessage request)
		{  
			 // Same hook order as the other operations, keyed by this operation's name.
			 try
			 {
			 	Channel.BeforeRequest("CommonLibrary.Globalsearch.SystemObjectSearch", request);
			 	return Channel.Service.SystemObjectSearch(request);
			 }
			 catch (Exception ex)
			 {
				Channel.OnError("CommonLibrary.Globalsearch.SystemObjectSearch", request, ex);
				throw;
			 }
			 finally
			 {
				Channel.AfterRequest("CommonLibrary.Globalsearch.SystemObjectSearch", request);
			 }
		}
	}
	#endregion
	#region System.CommonLibrary.Globalsearch.GlobalsearchServiceClient
	
	/// <summary>
	/// GlobalsearchServiceClient
	/// </summary>
	public class GlobalsearchServiceClient : GlobalsearchServiceClientGenerated
	{
						
		/// <summary>
		/// Default constructor for GlobalsearchServiceClient class.
		/// </summary>
		public GlobalsearchServiceClient() : 
				base()
		{
		}

		/// <summary>
		/// Constructor for GlobalsearchServiceClient class, which allows the specification of the endpoint.
		/// </summary>
		public GlobalsearchServiceClient(string endpointConfigurationName) : 
				base(endpointConfigurationName)
		{
		}

		/// <summary>
		/// Constructor for GlobalsearchServiceClient class, which allows the specification of the endpoint.
		/// </summary>
		public GlobalsearchServiceClient(EndpointAddress address) : 
				base(address)
		{
		}

		/// <summary>
		/// Constructor for GlobalsearchServiceClient class, which allows the specification of the endpoint.
		/// </summary>
		public GlobalsearchServiceClient(string endpointName, EndpointAddress address) : 
				base(endpointName, address)
		{
		}

		/// <summary>
		/// Constructor for GlobalsearchServiceClient class, which allows the specification of the endpoint.
		/// </summary>
		public GlobalsearchServiceClient(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
				base(address, binding)
		{
		}
	}
	#endregion
}
