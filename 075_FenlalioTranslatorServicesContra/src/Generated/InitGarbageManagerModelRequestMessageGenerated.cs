/*
 * Requests the initial model for the garbage manager as a WCF message contract that has no body
 * members of its own. Anything the request conveys must come through the
 * RequestMessageDataContract base, which the constructors feed with a caller or request info.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract]
    public class InitGarbageManagerModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #region Constructors
        /// <summary>
        /// Protected, so outside code must supply a caller or request info.
        /// </summary>
        protected InitGarbageManagerModelRequestMessageGenerated() : base() { }
        public InitGarbageManagerModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public InitGarbageManagerModelRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo) { }
        #endregion

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
