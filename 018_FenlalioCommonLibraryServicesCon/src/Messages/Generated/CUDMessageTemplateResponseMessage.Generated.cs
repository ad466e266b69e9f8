/*
 * Response body for template changes, in which CreatedEntities and UpdatedEntities each hold
 * MessageTemplateDataContract items as separate SOAP body members. No constructor is declared, so
 * the default public one applies, and both lists stay null until assigned.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [System.ServiceModel.MessageContract()]
    public class CUDMessageTemplateResponseMessageGenerated :
        ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Same item type as _updatedEntities; the two lists differ only in the body member they
        /// back.
        /// </summary>
        private CustomListDataContract<MessageTemplateDataContract> _createdEntities;
        
        private CustomListDataContract<MessageTemplateDataContract> _updatedEntities;

        /// <summary>
        /// Skipped by formatter field serialization and kept only for IExtensibleDataObject.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMember()]
        public CustomListDataContract<MessageTemplateDataContract> CreatedEntities
        {
            get
            {
                return this._createdEntities;
            }
            set
            {
                this._createdEntities = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public CustomListDataContract<MessageTemplateDataContract> UpdatedEntities
        {
            get
            {
                return this._updatedEntities;
            }
            set
            {
                this._updatedEntities = value;
            }
        }

        /// <summary>
        /// Not marked as a body member, so it is no part of the sent message body.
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
