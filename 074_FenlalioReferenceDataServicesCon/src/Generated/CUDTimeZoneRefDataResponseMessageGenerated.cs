/*
 * Declares the body of the TimeZone create/update/delete reply: a list of created items and a list
 * of updated items, both typed as the full TimeZoneRefDataDataContract. Each list is a private
 * field behind a property that only reads or stores it, so an unset list is null. The reply has no
 * list of deleted items, and ExtensionData is kept outside the body members.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Represents a TimeZone ReferenceData create/update/delete response message
    /// </summary>
    [MessageContract]
    public class CUDTimeZoneRefDataResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null until assigned, since neither constructor nor field initialiser sets it.
        /// </summary>
        private CustomListDataContract<TimeZoneRefDataDataContract> _createdEntities;
        /// <summary>
        /// Gets or sets CreatedEntities property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<TimeZoneRefDataDataContract> CreatedEntities
        {
            get
            {
                return this._createdEntities;
            }
            set
            {
                // Keeps whatever list it is given, including null.
                this._createdEntities = value;
            }
        }

        /// <summary>
        /// Same element type as CreatedEntities; which list an item sits in is the only marker of
        /// how it changed.
        /// </summary>
        private CustomListDataContract<TimeZoneRefDataDataContract> _updatedEntities;
        /// <summary>
        /// Gets or sets UpdatedEntities property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<TimeZoneRefDataDataContract> UpdatedEntities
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
        /// Takes no caller information, unlike the request side.
        /// </summary>
        public CUDTimeZoneRefDataResponseMessageGenerated() : base() { }

        /// <summary>
        /// NonSerialized excludes this field from [Serializable] runtime serialization;
        /// ExtensionData is not a message body member.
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
