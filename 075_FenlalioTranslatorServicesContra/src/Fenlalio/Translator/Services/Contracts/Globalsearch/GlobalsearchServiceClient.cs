using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataTypes;

namespace Fenlalio.Translator.Services.Contracts.Globalsearch {
    /// <summary>
    /// Proxy class definition for the Fenlalio.Translator.Services.Contracts.Globalsearch service implementation.
    /// </summary>
    public abstract partial class GlobalsearchServiceClientGenerated : ServiceClientBase<IGlobalsearchService>, IGlobalsearchService {

    #region Constructors

        /// <summary>
        /// Default constructor 
        /// </summary>
        public GlobalsearchServiceClientGenerated () { }

        /// <summary>
        /// Constructor that takes EndpointConfigurationName as a parameter.
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        public GlobalsearchServiceClientGenerated (string endpointConfigurationName) : base(endpointConfigurationName) { }

        /// <summary>
        /// Constructor that takes EndpointAddress as a parameter.
        /// </summary>
        /// <param name="address"></param>
        public GlobalsearchServiceClientGenerated (EndpointAddress address) : base(address) { }
        
        /// <summary>
        /// Constructor that takes EndpointConfigurationName and EndpointAddress as a parameter.
        /// </summary>
        /// <param name="endpointName"></param>
        /// <param name="address"></param>
        public GlobalsearchServiceClientGenerated (string endpointName, EndpointAddress address) : base(endpointName, address) { }

        /// <summary>
        /// Constructor that takes EndpointAddress and Binding as a parameter.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="binding"></param>
        public GlobalsearchServiceClientGenerated (EndpointAddress address, Binding binding) : base(address, binding) { }

    #endregion

        /// <summary>
        /// Implementation of the service method.
        /// </summary>
        /// <param name="request">Request</param>
        /// <returns>Response</returns>
        public virtual InitGlobalSearchModelResponseMessage InitGlobalSearchModel (InitGlobalSearchModelRequestMessage request) {
            // BeforeRequest, OnError and AfterRequest all receive the same operation name.
            // AfterRequest runs on both success and failure, after OnError.
            try {
                Channel.BeforeRequest("Translator.Globalsearch.InitGlobalSearchModel", request);
                return Channel.Service.InitGlobalSearchModel(request);
            } catch (Exception ex) {
                Channel.OnError("Translator.Globalsearch.InitGlobalSearchModel", request, ex);
                // The original exception is rethrown with its stack trace intact once OnError has
                // seen it.
                throw;
            } finally {
                Channel.AfterRequest("Translator.Globalsearch.InitGlobalSearchModel", request);
            }
        }
    }

    /// <summary>
    /// Proxy class definition for the Fenlalio.Translator.Services.Contracts.Globalsearch service implementation.
    /// </summary>
    public partial class GlobalsearchServiceClient : GlobalsearchServiceClientGenerated {

    #region Constructors

        /// <summary>
        /// Default constructor 
        /// </summary>
        public GlobalsearchServiceClient () { }

        /// <summary>
        /// Constructor that takes EndpointConfigurationName as a parameter.
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        public GlobalsearchServiceClient (string endpointConfigurationName) : base(endpointConfigurationName) { }

        /// <summary>
        /// Constructor that takes EndpointAddress as a parameter.
        /// </summary>
        /// <param name="address"></param>
        public GlobalsearchServiceClient (EndpointAddress address) : base(address) { }
        
        /// <summary>
        /// Constructor that takes EndpointConfigurationName and EndpointAddress as a parameter.
        /// </summary>
        /// <param name="endpointName"></param>
        /// <param name="address"></param>
        public GlobalsearchServiceClient (string endpointName, EndpointAddress address) : base(endpointName, address) { }

        /// <summary>
        /// Constructor that takes EndpointAddress and Binding as a parameter.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="binding"></param>
        public GlobalsearchServiceClient (EndpointAddress address, Binding binding) : base(address, binding) { }

    #endregion

    }
}
