/*
 * Returns the results of a category-type change batch as two WCF body members, CreatedEntities and
 * UpdatedEntities, both using the full CategoryTypeRefDataDataContract instead of the request's
 * create and update shapes. Nothing reports deleted entities. With no constructor declared, the
 * language provides a public parameterless one that calls ResponseMessageDataContract's
 * parameterless constructor.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDCategoryTypeRefDataResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        [MessageBodyMember]
        public CustomListDataContract<CategoryTypeRefDataDataContract> CreatedEntities
        {
            get { return this._createdEntities;}
            set { this._createdEntities = value; }
        }
        /// <summary>
        /// Starts null; this class never fills it, so whoever builds the response sets it.
        /// </summary>
        private CustomListDataContract<CategoryTypeRefDataDataContract> _createdEntities;

        [MessageBodyMember]
        public CustomListDataContract<CategoryTypeRefDataDataContract> UpdatedEntities
        {
            get { return this._updatedEntities;}
            set { this._updatedEntities = value; }
        }
        private CustomListDataContract<CategoryTypeRefDataDataContract> _updatedEntities;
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
            // Only stores and returns the field; it is NonSerialized, so formatter-based
            // serialization skips it.
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    } // end of class
} // end of namespace
