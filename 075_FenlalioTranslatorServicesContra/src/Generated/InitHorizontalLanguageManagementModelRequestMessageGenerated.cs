/*
 * Request message that asks the service to build the horizontal-language management model. Besides
 * the base request state, it carries initial search parameters, a perspective name, the logged
 * user code, and the controller's screen code and init action name. Each of these is sent as a
 * separate body member. The protected constructor serves subclasses, while the public ones hand a
 * caller or request info to RequestMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract()]
    public class InitHorizontalLanguageManagementModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// May be null, and this class creates no default search parameters.
        /// </summary>
        private HorizontalLanguageIndexedSearchQueryParametersDataContract _initialSearchParameters;
        private string _perpectiveName;
        /// <summary>
        /// User, screen and action values are free-form strings, and empty or null values pass
        /// through.
        /// </summary>
        private string _loggedUserCode;
        private string _controllerScreenCode;
        private string _controllerInitActionName;
        /// <summary>
        /// Not a body member, and skipped by formatters that honor NonSerialized.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        protected InitHorizontalLanguageManagementModelRequestMessageGenerated()
        {
        }

        public InitHorizontalLanguageManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Passes reqInfo to the base constructor unchanged and adds nothing.
        /// </summary>
        public InitHorizontalLanguageManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public HorizontalLanguageIndexedSearchQueryParametersDataContract InitialSearchParameters
        {
            get { return _initialSearchParameters; }
            set { _initialSearchParameters = value; }
        }

        [MessageBodyMember()]
        public string PerpectiveName
        {
            get { return _perpectiveName; }
            set { _perpectiveName = value; }
        }

        [MessageBodyMember()]
        public string LoggedUserCode
        {
            get { return _loggedUserCode; }
            set { _loggedUserCode = value; }
        }

        [MessageBodyMember()]
        public string ControllerScreenCode
        {
            get { return _controllerScreenCode; }
            set { _controllerScreenCode = value; }
        }

        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            get { return _controllerInitActionName; }
            set { _controllerInitActionName = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
