/*
 * Declares the body of the Language create/update/delete reply as a WCF message contract. It has
 * two body members, one list of full Language entity contracts for created items and one for
 * updated items, each stored exactly as set. The class holds no list for deletions and runs no
 * logic beyond these accessors. An ExtensionData slot from IExtensibleDataObject sits beside the
 * body members but is not one of them.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Represents a Language ReferenceData create/update/delete response message
    /// </summary>
    [MessageContract]
    public class CUDLanguageRefDataResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Nothing initialises this list, so it stays null until the setter is called; the
        /// constructor only chains to the base.
        /// </summary>
        private CustomListDataContract<LanguageRefDataDataContract> _createdEntities;
        /// <summary>
        /// Gets or sets CreatedEntities property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<LanguageRefDataDataContract> CreatedEntities
        {
            get
            {
                return this._createdEntities;
            }
            set
            {
                // Stores the value as given, with no null check or validation.
                this._createdEntities = value;
            }
        }

        /// <summary>
        /// Uses the same element type as CreatedEntities, so a reader tells created from updated
        /// only by which member an item arrives in.
        /// </summary>
        private CustomListDataContract<LanguageRefDataDataContract> _updatedEntities;
        /// <summary>
        /// Gets or sets UpdatedEntities property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<LanguageRefDataDataContract> UpdatedEntities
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
        /// Public and parameterless, unlike the request messages, so no caller information is
        /// passed to ResponseMessageDataContract.
        /// </summary>
        public CUDLanguageRefDataResponseMessageGenerated() : base() { }

        /// <summary>
        /// NonSerialized keeps this field out of [Serializable]-style runtime serialization; the
        /// property below is not marked as a message body member.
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
