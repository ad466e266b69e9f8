/*
 * Holds a request body that carries three batches at once: MessageCreateDataContract items under
 * EntitiesToCreate, MessageUpdateDataContract items under EntitiesToUpdate, and long ids under
 * EntitiesToDelete. Each list is its own SOAP body member behind a plain get/set property with no
 * checks, so any of them may be null or empty when sent. ExtensionData keeps unrecognized
 * serialized content through IExtensibleDataObject.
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
    public class CUDMessageRequestMessageGenerated :
        RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Backs EntitiesToCreate; it starts null and stays null unless a list is assigned.
        /// </summary>
        private CustomListDataContract<MessageCreateDataContract> _entitiesToCreate;

        private CustomListDataContract<MessageUpdateDataContract> _entitiesToUpdate;

        /// <summary>
        /// The third batch carries only ids, not whole contracts.
        /// </summary>
        private CustomListDataContract<long> _entitiesToDelete;

        /// <summary>
        /// NonSerialized keeps formatter-based field serialization from writing this field; it is
        /// reached only through ExtensionData.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so code outside the class hierarchy must supply a caller or a
        /// RequestMessageInfo.
        /// </summary>
        protected CUDMessageRequestMessageGenerated()
            : base()
        {
        }

        public CUDMessageRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CUDMessageRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMember()]
        public CustomListDataContract<MessageCreateDataContract> EntitiesToCreate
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
        public CustomListDataContract<MessageUpdateDataContract> EntitiesToUpdate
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
        /// Has no MessageBodyMember attribute, so it is not written as a part of the message body.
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
