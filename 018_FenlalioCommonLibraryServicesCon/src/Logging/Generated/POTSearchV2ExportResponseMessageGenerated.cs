/*
 * Carries the reply of the V2 export call as a WCF message contract with two body members, FileId
 * and HasMoreEntities, on top of ResponseMessageDataContract. It holds no result rows itself, and
 * its implicit constructor leaves FileId null and HasMoreEntities false.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class POTSearchV2ExportResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// FileId is a plain string body member that stays null until set. This class does not
        /// interpret it.
        /// </summary>
        private string _fileId;
        
        /// <summary>
        /// HasMoreEntities is a plain bool, so it is always sent and reads false when never set.
        /// </summary>
        private bool _hasMoreEntities;
        
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string FileId
        {
            get
            {
                return this._fileId;
            }
            set
            {
                this._fileId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool HasMoreEntities
        {
            get
            {
                return this._hasMoreEntities;
            }
            set
            {
                this._hasMoreEntities = value;
            }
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
