/*
 * Request message that initialises a horizontal-language edit model. On top of what
 * RequestMessageDataContract holds, it names the language by a nullable id and carries the
 * controller init action name. Base request state comes only through the public constructors, and
 * each passes its single argument straight to the matching base constructor.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract()]
    public class InitHorizontalLanguageEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Nullable, so a request built without setting it sends null rather than zero.
        /// </summary>
        private long? _horizontalLanguageId;
        private string _controllerInitActionName;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Implicitly chains to the base parameterless constructor, and subclasses' protected
        /// constructors reach it.
        /// </summary>
        protected InitHorizontalLanguageEditModelRequestMessageGenerated()
        {
        }

        public InitHorizontalLanguageEditModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitHorizontalLanguageEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public long? HorizontalLanguageId
        {
            get { return _horizontalLanguageId; }
            set { _horizontalLanguageId = value; }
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
