/*
 * Returns the outcome of a category change batch as two WCF body members, CreatedEntities and
 * UpdatedEntities, both typed with the full CategoryRefDataDataContract rather than the create and
 * update shapes the request uses. There is no list for deletions. The class declares no
 * constructor, so the language supplies a public parameterless one that calls
 * ResponseMessageDataContract's parameterless constructor.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDCategoryRefDataResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        [MessageBodyMember]
        public CustomListDataContract<CategoryRefDataDataContract> CreatedEntities
        {
            get { return this._createdEntities;}
            set { this._createdEntities = value; }
        }
        /// <summary>
        /// Null until the producer of the response assigns it; nothing here fills it in.
        /// </summary>
        private CustomListDataContract<CategoryRefDataDataContract> _createdEntities;

        [MessageBodyMember]
        public CustomListDataContract<CategoryRefDataDataContract> UpdatedEntities
        {
            get { return this._updatedEntities;}
            set { this._updatedEntities = value; }
        }
        private CustomListDataContract<CategoryRefDataDataContract> _updatedEntities;

        /// <summary>
        /// for WCF serialization
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// for WCF serialization
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Stores and returns the field as given; NonSerialized keeps formatter-based
            // serialization from writing it.
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    } // end of class

} // end of namespace
