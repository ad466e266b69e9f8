/*
 * Request message contract whose body carries one optional GetAuditFields flag. Its two public
 * constructors pass an IRequestCaller or a RequestMessageInfo on to RequestMessageDataContract,
 * which supplies the rest of the message. ExtensionData keeps unknown content.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    [MessageContract]
    public class FileExtensionAllowedListRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Fields
        /// <summary>
        /// Nullable, so a receiver can tell an omitted flag (null) from an explicit false.
        /// </summary>
        private bool? _getAuditFields;

        /// <summary>
        /// Message contract serialization writes only members marked as body members, so this field
        /// never goes on the wire directly. NonSerialized also keeps it out of binary formatting.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Construction
        /// <summary>
        /// Protected, which keeps outside code on the two public constructors while derived message
        /// classes can still chain to it.
        /// </summary>
        protected FileExtensionAllowedListRequestMessageGenerated() : base()
        {
        }

        public FileExtensionAllowedListRequestMessageGenerated(IRequestCaller reqCaller)
           : base(reqCaller)
        {
        }

        public FileExtensionAllowedListRequestMessageGenerated(RequestMessageInfo reqInfo)
           : base(reqInfo)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Serialized as an element of the message body, so null, true and false are three distinct
        /// states a reader can see.
        /// </summary>
        [MessageBodyMember]
        public bool? GetAuditFields
        {
            get
            {
                return _getAuditFields;
            }
            set
            {
                _getAuditFields = value;
            }
        }

        #endregion

        #region IExtensibleDataObject

        /// <summary>
        /// Holds content this type does not declare, so a round trip does not lose it.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }

        #endregion
    }
}
