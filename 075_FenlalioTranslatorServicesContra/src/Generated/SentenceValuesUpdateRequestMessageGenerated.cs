/*
 * Carries one batched change of sentence values for a single language: a language id plus three
 * lists, for entries to create, update and delete. All three lists hold the same query-result-set
 * contract type. The id and each list travel as separate message body members, and each list field
 * is null until a caller assigns it. Constructors forward the request caller or request info to
 * RequestMessageDataContract, and the derived SentenceValuesUpdateRequestMessage exposes the same
 * three constructors.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Web;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Data contract of type request message for the operation SentenceValuesUpdate of service contract ICoreService [Generated]
    /// </summary>    
    [MessageContract]
    public partial class SentenceValuesUpdateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// A plain Int64, so when it is never set it is sent as 0 rather than left out.
        /// </summary>
        private Int64 _languageId;
        /// <summary>
        /// The three lists use SentenceGetAllByLanguageAndGroupQueryResultSetDataContract rather
        /// than SentenceValueUpdateDataContract as their element type, so items of that
        /// query-result type can be placed in them as they are.
        /// </summary>
        private CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract> _sentenceValuesToCreate;
        private CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract> _sentenceValuesToUpdate;
        private CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract> _sentenceValuesToDelete;

#region IExtensibleDataObject Members
        /// <summary>
        /// Property that gives access to IExtensibleDataObject
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Implements IExtensibleDataObject Property
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // The data contract serializer fills and reads this to keep members it does not map,
            // so those members survive when the message is read and then sent again.
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
#endregion

         /// <summary>
         /// Protected and passing nothing to the base, so code outside the class hierarchy must
         /// supply a caller or request info through the public constructors.
         /// </summary>
         protected SentenceValuesUpdateRequestMessageGenerated ()
            : base() { }
         
        public SentenceValuesUpdateRequestMessageGenerated (IRequestCaller reqCaller) 
            : base(reqCaller) {}

        public SentenceValuesUpdateRequestMessageGenerated (RequestMessageInfo reqInfo)
            : base(reqInfo) {}

        /// <summary>
        /// LanguageId Property.
        /// </summary>
        [MessageBodyMember]
        public Int64 LanguageId
        {
            get { return _languageId; }
            set { _languageId = value; }
        }

        /// <summary>
        /// SentenceValuesToCreate Property.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract> SentenceValuesToCreate
        {
            get { return _sentenceValuesToCreate; }
            set { _sentenceValuesToCreate = value; }
        }

        /// <summary>
        /// SentenceValuesToUpdate Property.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract> SentenceValuesToUpdate
        {
            get { return _sentenceValuesToUpdate; }
            set { _sentenceValuesToUpdate = value; }
        }

        /// <summary>
        /// SentenceValuesToDelete Property.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<SentenceGetAllByLanguageAndGroupQueryResultSetDataContract> SentenceValuesToDelete
        {
            get { return _sentenceValuesToDelete; }
            set { _sentenceValuesToDelete = value; }
        }

    }
}
