/*
 * Request message contract for the MarkLogEntry2Index operation; it declares no body members of
 * its own, so everything it carries comes from RequestMessageDataContract, and it only forwards
 * construction to that base and implements IExtensibleDataObject.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;


namespace Fenlalio.CommonLibrary.Services.Contracts.Indexing.Generated
{
    /// <summary>
    /// Generated Request Messages for service MarkLogEntry2Index.
    /// <para>
    ///     This file is generated, please DO NOT modify. 
    /// </para>
    /// </summary>
    [MessageContract]
    public class MarkLogEntry2IndexRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

        /// <summary>
        /// Holds XML elements the DataContractSerializer did not recognise so they survive a
        /// read-then-write round trip; NonSerialized keeps the field out of formatter-based
        /// serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
    
        protected MarkLogEntry2IndexRequestMessageGenerated() :
                base()
        {

        }

        public MarkLogEntry2IndexRequestMessageGenerated(IRequestCaller reqCaller) :
                base(reqCaller)
        {
        }

        public MarkLogEntry2IndexRequestMessageGenerated(RequestMessageInfo reqInfo) :
                base(reqInfo)
        {
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
