/*
 * Generated base of the horizontal-language create, update and delete response. It returns created
 * and updated entities as HorizontalLanguageDataContract lists and has no member for deletions.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract()]
    public class CUDHorizontalLanguageResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Created entities come back in the read shape, not the create shape that the request
        /// sent.
        /// </summary>
        CustomListDataContract<HorizontalLanguageDataContract> _createdEntities;
        [MessageBodyMember()]
        public CustomListDataContract<HorizontalLanguageDataContract> CreatedEntities { get { return _createdEntities; } set { _createdEntities = value; } }


        CustomListDataContract<HorizontalLanguageDataContract> _updatedEntities;
        [MessageBodyMember()]
        public CustomListDataContract<HorizontalLanguageDataContract> UpdatedEntities { get { return _updatedEntities; } set { _updatedEntities = value; } }



        /// <summary>
        /// ExtensionData keeps unrecognised members through a round trip; this field is excluded
        /// from formatter-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

    }
}
