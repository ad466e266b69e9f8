/*
 * Carries the request for the insert sentence operation as an unwrapped message contract with a
 * language code, a sentence code, the sentence value, a sentence group code and a sentence type,
 * in body Order 0 to 4. The properties store values as given with no validation, so empty or null
 * strings reach the service unchanged. The constructors pass the session caller or the request
 * info to RequestMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract(IsWrapped=false)]
	public class InsertSentenceRequestMessageGenerated :
	    RequestMessageDataContract,
        IExtensibleDataObject
	{
	    /// <summary>
	    /// The constructor is protected, so callers outside the class hierarchy must supply a
	    /// caller or request info.
	    /// </summary>
	    protected InsertSentenceRequestMessageGenerated() {}

        public InsertSentenceRequestMessageGenerated(IRequestCaller reqCaller) : 
                                                     base(reqCaller)
		{
		}

        public InsertSentenceRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                                                     base(reqInfo)
		{
		}
		
		[MessageBodyMember(Order = 0)]
		public String  LanguageCode
		{
			get{ return _languageCode;}
			set{ _languageCode = value;}
		}
		[MessageBodyMember(Order = 1)]
		public String  SentenceCode
		{
			get{ return _sentenceCode;}
			set{ _sentenceCode = value;}
		}
		[MessageBodyMember(Order = 2)]
		public String  SentenceValue
		{
			get{ return _sentenceValue;}
			set{ _sentenceValue = value;}
		}
		[MessageBodyMember(Order = 3)]
		public String  SentenceGroupCode
		{
			get{ return _sentenceGroupCode;}
			set{ _sentenceGroupCode = value;}
		}
		/// <summary>
		/// The sentence type travels as a full data contract, unlike the other parts, which are
		/// plain strings.
		/// </summary>
		[MessageBodyMember(Order = 4)]
		public SentenceTypeDataContract  SentenceType
		{
			get{ return _sentenceType;}
			set{ _sentenceType = value;}
		}
		private String _languageCode;
		private String _sentenceCode;
		private String _sentenceValue;
		private String _sentenceGroupCode;
		private SentenceTypeDataContract _sentenceType;

        /// <summary>
        /// This field is not a body part; it stores unknown data for IExtensibleDataObject.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
}
