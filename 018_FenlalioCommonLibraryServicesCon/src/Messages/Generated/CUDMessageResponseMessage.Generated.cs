/*
 * Holds the body of the reply to the three-list request: the MessageDataContract items that were
 * created and those that were updated, each as its own SOAP body member. No constructor is
 * declared, so the default public parameterless one applies, and both lists stay null until set.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [System.ServiceModel.MessageContract()]
    public class CUDMessageResponseMessageGenerated :
        ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Uses the full MessageDataContract, unlike the request side's separate create and update
        /// item types.
        /// </summary>
        private CustomListDataContract<MessageDataContract> _createdEntities;
        
        private CustomListDataContract<MessageDataContract> _updatedEntities;

        /// <summary>
        /// Skipped by formatter field serialization; reached only through ExtensionData.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMember()]
        public CustomListDataContract<MessageDataContract> CreatedEntities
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
        public CustomListDataContract<MessageDataContract> UpdatedEntities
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
        /// Holds unknown elements kept under IExtensibleDataObject; it is not a body member itself,
        /// so it is not sent as a part.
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
