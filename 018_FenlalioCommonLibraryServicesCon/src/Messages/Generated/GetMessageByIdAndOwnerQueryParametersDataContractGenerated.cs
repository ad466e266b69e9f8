/*
 * Bundles the inputs of the by-id-and-owner lookup and is carried as the QueryParameters of
 * GetMessageByIdAndOwnerRequestMessage. It holds a required message id and company code plus an
 * optional user code and audit flag. The subclass
 * GetMessageByIdAndOwnerQueryParametersDataContract sets the wire name.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [DataContract(Namespace = "http://www.platform.example/commonlibrary/Messages")]
    [Serializable()]
    public partial class GetMessageByIdAndOwnerQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {

        private long _messageId;

        private string _currentUserCode;

        private string _currentCompanyCode;

        private Nullable<bool> _getAuditFields;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// A long is a value type, so an instance whose id was never set still sends 0 and passes
        /// the required check.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long MessageId
        {
            get
            { return _messageId; }
            set
            { _messageId = value; }
        }

        /// <summary>
        /// Optional, so a request may carry only the company code; if the element is absent, the
        /// property arrives as null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string CurrentUserCode
        {
            get
            { return _currentUserCode; }
            set
            { _currentUserCode = value; }
        }

        [DataMember(IsRequired = true)]
        public string CurrentCompanyCode
        {
            get
            { return _currentCompanyCode; }
            set
            { _currentCompanyCode = value; }
        }

        /// <summary>
        /// Has three states: null when the element is absent, or an explicit true or false. The
        /// class itself gives null no meaning.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Nullable<bool> GetAuditFields
        {
            get
            { return _getAuditFields; }
            set
            { _getAuditFields = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        public GetMessageByIdAndOwnerQueryParametersDataContractGenerated()
                    : base()
        { }


    }


}
