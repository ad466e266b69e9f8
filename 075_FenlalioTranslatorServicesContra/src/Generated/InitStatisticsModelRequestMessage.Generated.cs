/*
 * Carries the request for the statistics init operation as an unwrapped message contract with a
 * single ordered body part, the controller init action name. Its constructors pass the session
 * caller or the request info straight to RequestMessageDataContract.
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
	public class InitStatisticsModelRequestMessageGenerated :
	    RequestMessageDataContract,
        IExtensibleDataObject
	{
	    /// <summary>
	    /// The constructor is protected, so the request is built through a caller or request info;
	    /// the derived public class chains to it.
	    /// </summary>
	    protected InitStatisticsModelRequestMessageGenerated() {}

        public InitStatisticsModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                                                     base(reqCaller)
		{
		}

        public InitStatisticsModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                                                     base(reqInfo)
		{
		}
		
		[MessageBodyMember(Order = 0)]
		public String  ControllerInitActionName
		{
			get{ return _controllerInitActionName;}
			set{ _controllerInitActionName = value;}
		}
		private String _controllerInitActionName;

        /// <summary>
        /// This field is not sent as a body part; it stores unknown data for IExtensibleDataObject.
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
