/*
 * Carries the request for the language activate operation as an unwrapped message contract whose
 * one body part is a list of entity ids for the languages to activate. The constructors pass the
 * caller or the request info to RequestMessageDataContract.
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
	public class LanguageActivateRequestMessageGenerated :
	    RequestMessageDataContract,
        IExtensibleDataObject
	{
	    /// <summary>
	    /// The constructor is protected, so callers must use a constructor that supplies a caller
	    /// or request info.
	    /// </summary>
	    protected LanguageActivateRequestMessageGenerated() {}

        public LanguageActivateRequestMessageGenerated(IRequestCaller reqCaller) : 
                                                     base(reqCaller)
		{
		}

        public LanguageActivateRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                                                     base(reqInfo)
		{
		}
		
		/// <summary>
		/// The list type is written with its full namespace, and the property passes it through
		/// without checking for null or duplicate ids.
		/// </summary>
		[MessageBodyMember(Order = 0)]
		public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord  LanguagesToActivate
		{
			get{ return _languagesToActivate;}
			set{ _languagesToActivate = value;}
		}
		private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _languagesToActivate;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
	}
}
