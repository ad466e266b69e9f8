/*
 * Declares the body of the Location create/update/delete reply: one list of
 * LocationRefDataDataContract items that were created and one of items that were updated. These
 * are the full entity type, not the create and update types used in the request. Each list is a
 * plain field behind its property, null until assigned. No list for deleted items is part of the
 * body, and ExtensionData is carried separately from the body members.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Represents a Location ReferenceData create/update/delete response message
    /// </summary>
    [MessageContract]
    public class CUDLocationRefDataResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Starts as null because no code here assigns it; a reader should expect null when nothing
        /// was set.
        /// </summary>
        private CustomListDataContract<LocationRefDataDataContract> _createdEntities;
        /// <summary>
        /// Gets or sets CreatedEntities property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<LocationRefDataDataContract> CreatedEntities
        {
            get
            {
                return this._createdEntities;
            }
            set
            {
                // Assigns the reference directly, with no check on null or on the number of items.
                this._createdEntities = value;
            }
        }

        /// <summary>
        /// Same element type as CreatedEntities; nothing here keeps an item out of both lists.
        /// </summary>
        private CustomListDataContract<LocationRefDataDataContract> _updatedEntities;
        /// <summary>
        /// Gets or sets UpdatedEntities property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<LocationRefDataDataContract> UpdatedEntities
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
        /// Only a parameterless constructor exists, so building a reply needs no caller or request
        /// information.
        /// </summary>
        public CUDLocationRefDataResponseMessageGenerated() : base() { }

        /// <summary>
        /// Excluded from [Serializable] runtime serialization by NonSerialized; ExtensionData is
        /// not a message body member.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
