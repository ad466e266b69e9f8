/*
 * Requests the initial model for the group language management screen as a WCF message contract.
 * It carries starting search parameters for sentence groups plus four strings naming the
 * perspective, the logged user, the screen code and the init action.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract]
    public class InitGroupLanguageManagementModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Has the same type as the response's SearchCriteria member, so criteria objects can move
        /// between the two messages without conversion.
        /// </summary>
        private SentenceGroupIndexedSearchQueryParametersDataContract _initialSearchParameters;
        /// <summary>
        /// The class never fills these four strings, so they stay null until the caller sets them.
        /// </summary>
        private string _perpectiveName;
        private string _loggedUserCode;
        private string _controllerScreenCode;
        private string _controllerInitActionName;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #region Constructors
        /// <summary>
        /// Protected, so outside code has to build the request from a caller or request info, which
        /// the other two constructors forward to the base.
        /// </summary>
        protected InitGroupLanguageManagementModelRequestMessageGenerated() : base() { }
        public InitGroupLanguageManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public InitGroupLanguageManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo) { }
        #endregion

        [MessageBodyMember]
        public SentenceGroupIndexedSearchQueryParametersDataContract InitialSearchParameters
        {
            get { return _initialSearchParameters; }
            set { _initialSearchParameters = value; }
        }

        [MessageBodyMember]
        public string PerpectiveName
        {
            get { return _perpectiveName; }
            set { _perpectiveName = value; }
        }

        [MessageBodyMember]
        public string LoggedUserCode
        {
            get { return _loggedUserCode; }
            set { _loggedUserCode = value; }
        }

        [MessageBodyMember]
        public string ControllerScreenCode
        {
            get { return _controllerScreenCode; }
            set { _controllerScreenCode = value; }
        }

        [MessageBodyMember]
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
