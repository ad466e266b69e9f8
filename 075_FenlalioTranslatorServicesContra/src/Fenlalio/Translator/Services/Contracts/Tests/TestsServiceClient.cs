using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataTypes;

namespace Fenlalio.Translator.Services.Contracts.Tests {
    /// <summary>
    /// Proxy class definition for the Fenlalio.Translator.Services.Contracts.Tests service implementation.
    /// </summary>
    public abstract partial class TestsServiceClientGenerated : ServiceClientBase<ITestsService>, ITestsService {

    #region Constructors

        /// <summary>
        /// Default constructor 
        /// </summary>
        public TestsServiceClientGenerated () { }

        /// <summary>
        /// Constructor that takes EndpointConfigurationName as a parameter.
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        public TestsServiceClientGenerated (string endpointConfigurationName) : base(endpointConfigurationName) { }

        /// <summary>
        /// Constructor that takes EndpointAddress as a parameter.
        /// </summary>
        /// <param name="address"></param>
        public TestsServiceClientGenerated (EndpointAddress address) : base(address) { }
        
        /// <summary>
        /// Constructor that takes EndpointConfigurationName and EndpointAddress as a parameter.
        /// </summary>
        /// <param name="endpointName"></param>
        /// <param name="address"></param>
        public TestsServiceClientGenerated (string endpointName, EndpointAddress address) : base(endpointName, address) { }

        /// <summary>
        /// Constructor that takes EndpointAddress and Binding as a parameter.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="binding"></param>
        public TestsServiceClientGenerated (EndpointAddress address, Binding binding) : base(address, binding) { }

    #endregion

    }

    /// <summary>
    /// Proxy class definition for the Fenlalio.Translator.Services.Contracts.Tests service implementation.
    /// </summary>
    public partial class TestsServiceClient : TestsServiceClientGenerated {

    #region Constructors

        /// <summary>
        /// Default constructor 
        /// </summary>
        public TestsServiceClient () { }

        /// <summary>
        /// Constructor that takes EndpointConfigurationName as a parameter.
        /// </summary>
        /// <param name="endpointConfigurationName"></param>
        public TestsServiceClient (string endpointConfigurationName) : base(endpointConfigurationName) { }

        /// <summary>
        /// Constructor that takes EndpointAddress as a parameter.
        /// </summary>
        /// <param name="address"></param>
        public TestsServiceClient (EndpointAddress address) : base(address) { }
        
        /// <summary>
        /// Constructor that takes EndpointConfigurationName and EndpointAddress as a parameter.
        /// </summary>
        /// <param name="endpointName"></param>
        /// <param name="address"></param>
        public TestsServiceClient (string endpointName, EndpointAddress address) : base(endpointName, address) { }

        /// <summary>
        /// Constructor that takes EndpointAddress and Binding as a parameter.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="binding"></param>
        public TestsServiceClient (EndpointAddress address, Binding binding) : base(address, binding) { }

    #endregion

    }
}
