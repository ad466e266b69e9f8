/*
 * Request message that asks for the bulk-action variant of the horizontal-language management
 * model. It carries the starting search parameters, a perspective name, the logged user code, and
 * the controller's screen code and init action name. Its body members match
 * InitHorizontalLanguageManagementModelRequestMessageGenerated one for one. Caller or request info
 * reaches RequestMessageDataContract only through the public constructors.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract()]
    public class InitHorizontalLanguageManagementBulkActionModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null is accepted, and no default criteria are created here.
        /// </summary>
        private HorizontalLanguageIndexedSearchQueryParametersDataContract _initialSearchParameters;
        private string _perpectiveName;
        /// <summary>
        /// The user, screen and action values are free strings with no format check.
        /// </summary>
        private string _loggedUserCode;
        private string _controllerScreenCode;
        private string _controllerInitActionName;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        protected InitHorizontalLanguageManagementBulkActionModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Passes reqCaller to the base constructor unchanged, and this class adds no state from
        /// it.
        /// </summary>
        public InitHorizontalLanguageManagementBulkActionModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitHorizontalLanguageManagementBulkActionModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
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
