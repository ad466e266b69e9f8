/*
 * Defines the reply to the credit queue request as a single NotProcessed list of
 * CreditQueueEntryDataContract, sent as a message body member on top of
 * ResponseMessageDataContract. ManageCreditQueueEntrysResponseMessage derives from it.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    
    [MessageContractAttribute()]
    public partial class ManageCreditQueueEntrysResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {

        /// <summary>
        /// Uses the same element type as the request's CreditQueueEntries, so entries sent in can
        /// be returned here as they are; null until set.
        /// </summary>
        private CustomListDataContract<CreditQueueEntryDataContract> _notProcessed;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<CreditQueueEntryDataContract> NotProcessed
        {
            get { return _notProcessed;}
            set { _notProcessed = value;}
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField;}
            set { _extensionDataField = value;}
        }
        
        public ManageCreditQueueEntrysResponseMessageGenerated() : base()
        {
        }
        
    }
}
