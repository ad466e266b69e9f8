/*
 * Request message contract that looks up one message template by its numeric id, with a nullable
 * audit-fields flag. Both values travel as body parts. Each constructor routes either a caller or
 * request info to the base request.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    using System;
    using System.Web.Services;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract()]
    public partial class MessageTemplateGetByIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// A long that defaults to 0, so a request built without setting Id still sends 0.
        /// </summary>
        private long _id;

        /// <summary>
        /// Nullable, so a receiver can tell three states apart: true, false, or null when the
        /// caller never set it.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Kept protected so that only subclasses can create a request without a caller or request
        /// info.
        /// </summary>
        protected MessageTemplateGetByIdRequestMessageGenerated()
        {
        }

        public MessageTemplateGetByIdRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public MessageTemplateGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [MessageBodyMember()]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> GetAuditFields
        {
            get
            {
                return this._getAuditFields;
            }
            set
            {
                this._getAuditFields = value;
            }
        }

        public ExtensionDataObject ExtensionData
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
