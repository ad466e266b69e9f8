/*
 * Carries three template batches in one request body: MessageTemplateCreateDataContract items to
 * add, MessageTemplateUpdateDataContract items to change, and long ids under EntitiesToDelete. The
 * properties only store and return their fields, so a batch that is never assigned stays null. The
 * shape matches CUDMessageRequestMessageGenerated, with template types in place of message types.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [System.ServiceModel.MessageContract()]
    public class CUDMessageTemplateRequestMessageGenerated :
        RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null until assigned; nothing here creates an empty list by default.
        /// </summary>
        private CustomListDataContract<MessageTemplateCreateDataContract> _entitiesToCreate;

        private CustomListDataContract<MessageTemplateUpdateDataContract> _entitiesToUpdate;

        /// <summary>
        /// Carries only long ids, not template contracts.
        /// </summary>
        private CustomListDataContract<long> _entitiesToDelete;

        /// <summary>
        /// Excluded from formatter field serialization and exposed through ExtensionData.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected: public construction needs an IRequestCaller or a RequestMessageInfo, passed
        /// unchanged to RequestMessageDataContract.
        /// </summary>
        protected CUDMessageTemplateRequestMessageGenerated()
            : base()
        {
        }

        public CUDMessageTemplateRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CUDMessageTemplateRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMember()]
        public CustomListDataContract<MessageTemplateCreateDataContract> EntitiesToCreate
        {
            get
            {
                return this._entitiesToCreate;
            }
            set
            {
                this._entitiesToCreate = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public CustomListDataContract<MessageTemplateUpdateDataContract> EntitiesToUpdate
        {
            get
            {
                return this._entitiesToUpdate;
            }
            set
            {
                this._entitiesToUpdate = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public CustomListDataContract<long> EntitiesToDelete
        {
            get
            {
                return this._entitiesToDelete;
            }
            set
            {
                this._entitiesToDelete = value;
            }
        }

        /// <summary>
        /// Lacks MessageBodyMember, so it is not sent as its own body part.
        /// </summary>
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
