/*
 * Reports the result of a commercial-term change batch as two WCF body members, CreatedEntities
 * and UpdatedEntities, both of the full CommercialTermRefDataDataContract type, whereas the
 * request uses separate create and update contract types. No member covers deletions. Since no
 * constructor is declared, the language adds a public parameterless one that runs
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
    public class CUDCommercialTermRefDataResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        [MessageBodyMember]
        public CustomListDataContract<CommercialTermRefDataDataContract> CreatedEntities
        {
            get { return this._createdEntities;}
            set { this._createdEntities = value; }
        }
        /// <summary>
        /// Null until assigned; this class has no code that fills it.
        /// </summary>
        private CustomListDataContract<CommercialTermRefDataDataContract> _createdEntities;

        [MessageBodyMember]
        public CustomListDataContract<CommercialTermRefDataDataContract> UpdatedEntities
        {
            get { return this._updatedEntities;}
            set { this._updatedEntities = value; }
        }
        private CustomListDataContract<CommercialTermRefDataDataContract> _updatedEntities;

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
            // Plain store and return of the field; its NonSerialized mark means formatter-based
            // serialization omits it.
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    } // end of class

} // end of namespace
