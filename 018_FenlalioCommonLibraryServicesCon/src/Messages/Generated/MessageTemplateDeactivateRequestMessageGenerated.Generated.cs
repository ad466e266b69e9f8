/*
 * Request message contract that asks to deactivate message templates, given as a single
 * EntityIdListDataRecord body part. The public constructors pass either an IRequestCaller or a
 * RequestMessageInfo to RequestMessageDataContract. The protected parameterless constructor is
 * reachable only from subclasses.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    using System;
    using System.Web.Services;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract()]
    public partial class MessageTemplateDeactivateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The message's only body part; it stays null until assigned, and nothing here checks for
        /// an empty list.
        /// </summary>
        private EntityIdListDataRecord _messageTemplatesToDeactivate;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so code outside the class hierarchy must supply a caller or request info to
        /// build a request.
        /// </summary>
        protected MessageTemplateDeactivateRequestMessageGenerated()
        {
        }

        public MessageTemplateDeactivateRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public MessageTemplateDeactivateRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [MessageBodyMember()]
        public EntityIdListDataRecord MessageTemplatesToDeactivate
        {
            get
            {
                return this._messageTemplatesToDeactivate;
            }
            set
            {
                this._messageTemplatesToDeactivate = value;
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
