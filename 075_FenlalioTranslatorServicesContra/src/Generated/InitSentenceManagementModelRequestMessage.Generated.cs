/*
 * Carries the request for the sentence management init operation as an unwrapped message contract,
 * with the initial search parameters and four strings naming the perspective, the logged user, the
 * controller screen and its init action. The constructors only pass the session caller or the
 * request info on to RequestMessageDataContract, and all body values are set afterwards through
 * the properties.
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
	public class InitSentenceManagementModelRequestMessageGenerated :
	    RequestMessageDataContract,
        IExtensibleDataObject
	{
	    /// <summary>
	    /// The constructor is protected, so outside code cannot build a request without a caller or
	    /// request info; the public subclass chains to it.
	    /// </summary>
	    protected InitSentenceManagementModelRequestMessageGenerated() {}

        public InitSentenceManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                                                     base(reqCaller)
		{
		}

        public InitSentenceManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                                                     base(reqInfo)
		{
		}
		
		/// <summary>
		/// Each property only reads or writes its backing field and checks nothing, so null strings
		/// or null parameters travel exactly as they were set.
		/// </summary>
		[MessageBodyMember(Order = 0)]
		public SentenceIndexedSearchQueryParametersDataContract  InitialSearchParameters
		{
			get{ return _initialSearchParameters;}
			set{ _initialSearchParameters = value;}
		}
		[MessageBodyMember(Order = 1)]
		public String  PerpectiveName
		{
			get{ return _perpectiveName;}
			set{ _perpectiveName = value;}
		}
		[MessageBodyMember(Order = 2)]
		public String  LoggedUserCode
		{
			get{ return _loggedUserCode;}
			set{ _loggedUserCode = value;}
		}
		[MessageBodyMember(Order = 3)]
		public String  ControllerScreenCode
		{
			get{ return _controllerScreenCode;}
			set{ _controllerScreenCode = value;}
		}
		[MessageBodyMember(Order = 4)]
		public String  ControllerInitActionName
		{
			get{ return _controllerInitActionName;}
			set{ _controllerInitActionName = value;}
		}
		private SentenceIndexedSearchQueryParametersDataContract _initialSearchParameters;
		private String _perpectiveName;
		private String _loggedUserCode;
		private String _controllerScreenCode;
		private String _controllerInitActionName;

        /// <summary>
        /// This field is kept out of the message body and stores unknown data for
        /// IExtensibleDataObject.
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
