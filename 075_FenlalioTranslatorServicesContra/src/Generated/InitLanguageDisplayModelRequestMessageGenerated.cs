/*
 * Request message that asks for the display model of one language, identified by a nullable id,
 * together with the controller init action name. Base request state is set only through the two
 * public constructors, each forwarding its one argument to RequestMessageDataContract. The
 * protected constructor exists for subclasses.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract()]
    public class InitLanguageDisplayModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Defaults to null, so an unset id is sent as null rather than zero.
        /// </summary>
        private long? _languageId;
        private string _controllerInitActionName;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        protected InitLanguageDisplayModelRequestMessageGenerated()
        {
        }

        public InitLanguageDisplayModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitLanguageDisplayModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public long? LanguageId
        {
            get { return _languageId; }
            set { _languageId = value; }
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
