/*
 * Defines the request for the group export call. Unlike the other request messages, its parameters
 * sit directly in the message body as separate parts instead of inside a parameters data contract.
 * It always sends one language id. The scope, group and master language ids are optional and may
 * be null, and a format string and a flag follow. Construction goes through the shared request
 * base from a caller or request info.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;

    [MessageContract]
    public class SentenceGroupExportRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Not nullable, so it is always present in the body and reads as 0 when the sender never
        /// set it.
        /// </summary>
        private long _languageId;
        /// <summary>
        /// These three ids are nullable: null means no value was given, which stays distinct from
        /// any actual id such as 0.
        /// </summary>
        private Nullable<long> _scopeId;
        private Nullable<long> _sentenceGroupId;
        private Nullable<long> _masterLanguageId;
        /// <summary>
        /// Free text: nothing in this class checks which format values are accepted, and it may be
        /// null.
        /// </summary>
        private string _format;
        /// <summary>
        /// Defaults to false when not set, since a bool cannot be null.
        /// </summary>
        private bool _returnPotentialGarbageOnly;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must choose the caller or request-info constructor; derived
        /// request classes can still chain here.
        /// </summary>
        protected SentenceGroupExportRequestMessageGenerated()
            : base()
        {
        }

        public SentenceGroupExportRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public SentenceGroupExportRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// Each MessageBodyMember property becomes its own element in the SOAP body. With no Order
        /// set, they are written alphabetically among themselves: Format, LanguageId,
        /// MasterLanguageId, ReturnPotentialGarbageOnly, ScopeId, SentenceGroupId.
        /// </summary>
        [MessageBodyMember]
        public long LanguageId
        {
            get { return _languageId; }
            set { _languageId = value; }
        }

        [MessageBodyMember]
        public Nullable<long> ScopeId
        {
            get { return _scopeId; }
            set { _scopeId = value; }
        }

        [MessageBodyMember]
        public Nullable<long> SentenceGroupId
        {
            get { return _sentenceGroupId; }
            set { _sentenceGroupId = value; }
        }

        [MessageBodyMember]
        public Nullable<long> MasterLanguageId
        {
            get { return _masterLanguageId; }
            set { _masterLanguageId = value; }
        }

        [MessageBodyMember]
        public string Format
        {
            get { return _format; }
            set { _format = value; }
        }

        [MessageBodyMember]
        public bool ReturnPotentialGarbageOnly
        {
            get { return _returnPotentialGarbageOnly; }
            set { _returnPotentialGarbageOnly = value; }
        }

        /// <summary>
        /// It has no MessageBodyMember attribute, so it is never one of the body parts listed
        /// above.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
