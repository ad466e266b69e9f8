/*
 * Carries the reply to the commercial-term lookup as a single Success body member, on top of what
 * ResponseMessageDataContract supplies. ExtensionData satisfies IExtensibleDataObject.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContractAttribute()]
    public class ActiveReferenceDataCommercialTermByIdListResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Defaults to false, so a response built without setting Success reports false.
        /// </summary>
        private bool _success;
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The only body member of this reply. No data records are returned, only the flag.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public bool Success
        {
            get { return this._success; }
            set { this._success = value; }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
