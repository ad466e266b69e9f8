/*
 * Requests the display model for one horizontal language as a WCF message contract, carrying a
 * nullable language id and the name of the controller init action. The ExtensionData property is
 * not a body member.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract]
    public class InitHorizontalLanguageDisplayModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// A null id is distinct from 0, and this class does not check that an id is given before
        /// the request is sent.
        /// </summary>
        private long? _horizontalLanguageId;
        private string _controllerInitActionName;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #region Constructors
        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected InitHorizontalLanguageDisplayModelRequestMessageGenerated() : base() { }
        public InitHorizontalLanguageDisplayModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public InitHorizontalLanguageDisplayModelRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo) { }
        #endregion

        [MessageBodyMember]
        public long? HorizontalLanguageId
        {
            get { return _horizontalLanguageId; }
            set { _horizontalLanguageId = value; }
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
