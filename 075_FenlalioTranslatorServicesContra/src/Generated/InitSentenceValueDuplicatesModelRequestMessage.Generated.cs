/*
 * Carries the request for the sentence value duplicates init operation as an unwrapped message
 * contract whose only body part is the name of the controller's init action. The constructors hand
 * the session caller or the request info to RequestMessageDataContract.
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
	public class InitSentenceValueDuplicatesModelRequestMessageGenerated :
	    RequestMessageDataContract,
        IExtensibleDataObject
	{
	    /// <summary>
	    /// The constructor is protected, so callers outside the class hierarchy have to use one of
	    /// the two public constructors.
	    /// </summary>
	    protected InitSentenceValueDuplicatesModelRequestMessageGenerated() {}

        public InitSentenceValueDuplicatesModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                                                     base(reqCaller)
		{
		}

        public InitSentenceValueDuplicatesModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                                                     base(reqInfo)
		{
		}
		
		/// <summary>
		/// The property is plain field access, so a null or empty name is sent as it is.
		/// </summary>
		[MessageBodyMember(Order = 0)]
		public String  ControllerInitActionName
		{
			get{ return _controllerInitActionName;}
			set{ _controllerInitActionName = value;}
		}
		private String _controllerInitActionName;

        /// <summary>
        /// This field is not a body member; it holds unknown data for IExtensibleDataObject.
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
