/*
 * Carries a list of CreditQueueEntryDataContract entries and an OnlyPointActivityDetails flag as
 * message body members of a RequestMessageDataContract. Both properties read and write their
 * fields directly. ManageCreditQueueEntrysRequestMessage derives from this class and forwards its
 * constructors, and the matching response returns entries of the same type.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

    
    [MessageContractAttribute()]
    public partial class ManageCreditQueueEntrysRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so only derived classes can use it; others must pass an IRequestCaller or a
        /// RequestMessageInfo.
        /// </summary>
        protected ManageCreditQueueEntrysRequestMessageGenerated() : base() { }

        public ManageCreditQueueEntrysRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public ManageCreditQueueEntrysRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        /// <summary>
        /// Null until set; this class neither checks for an empty list nor guards against null.
        /// </summary>
        private CustomListDataContract<CreditQueueEntryDataContract> _creditQueueEntries;

        /// <summary>
        /// A plain bool, so it defaults to false and, unlike the Nullable flags of the init
        /// responses, cannot be left unset.
        /// </summary>
        private bool _onlyPointActivityDetails;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<CreditQueueEntryDataContract> CreditQueueEntries
        {
            get { return _creditQueueEntries;}
            set { _creditQueueEntries = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public bool OnlyPointActivityDetails
        {
            get { return _onlyPointActivityDetails;}
            set { _onlyPointActivityDetails = value;}
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField;}
            set { _extensionDataField = value;}
        }
        
        
        
    }
}
