/*
 * Generated base of the horizontal-language create, update and delete request. One WCF message
 * carries three separate batches as body members: create contracts for new entities, update
 * contracts for changed ones, and long values for deletions. The constructors forward to
 * RequestMessageDataContract.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract]
    public class CUDHorizontalLanguageRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        protected CUDHorizontalLanguageRequestMessageGenerated()
        {
        }

        public CUDHorizontalLanguageRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CUDHorizontalLanguageRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        CustomListDataContract<HorizontalLanguageCreateDataContract> _entitiesToCreate;
        CustomListDataContract<HorizontalLanguageUpdateDataContract> _entitiesToUpdate;
        CustomListDataContract<long> _entitiesToDelete;

        /// <summary>
        /// Each batch is independent and may stay null; the adapter's list transforms return null
        /// for empty input.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<HorizontalLanguageCreateDataContract> EntitiesToCreate { get { return _entitiesToCreate; } set { _entitiesToCreate = value; } }


        [MessageBodyMember()]
        public CustomListDataContract<HorizontalLanguageUpdateDataContract> EntitiesToUpdate { get { return _entitiesToUpdate; } set { _entitiesToUpdate = value; } }


        [MessageBodyMember()]
        public CustomListDataContract<long> EntitiesToDelete { get { return _entitiesToDelete; } set { _entitiesToDelete = value; } }


        /// <summary>
        /// Keeps members the receiver does not recognise across a round trip; NonSerialized keeps
        /// it out of formatter-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
    }
}
