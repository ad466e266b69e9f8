/*
 * Request message for setting up the query folder edit model. Apart from the caller data passed to
 * RequestMessageDataContract, it carries only the name of a controller init action.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	
	[MessageContractAttribute()]
	public class InitQueryFolderEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		private string _controllerInitActionName;
		
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected so outside code has to use a public constructor and supply caller information,
        /// while subclasses such as InitQueryFolderEditModelRequestMessage can still chain to it.
        /// </summary>
        protected InitQueryFolderEditModelRequestMessageGenerated()
		{
		}
		
	/// <summary>
	/// Constructor that receives the mandatory request caller information
	/// </summary>
	/// <param name="reqCaller">Request caller information</param>
		public InitQueryFolderEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Alternative to the IRequestCaller constructor; it passes a RequestMessageInfo to the
		/// base unchanged.
		/// </summary>
		public InitQueryFolderEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
		: 
				base(reqInfo)
		{
		}
		
		[MessageBodyMemberAttribute()]
		public string ControllerInitActionName
		{
			get
			{
				return this._controllerInitActionName;
			}
			set
			{
				this._controllerInitActionName = value;
			}
		}
		
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
