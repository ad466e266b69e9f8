/*
 * A response body for AddMessageAttachments with three body members: the resulting
 * DocumentDataContract list, a Success flag and an ErrorMessage string.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.UI;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{ 
	[MessageContract]
	public class AddMessageAttachmentsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
#region Private

		/// <summary>
		/// MessageAttachments starts null and stays null unless it is assigned.
		/// </summary>
		private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _messageAttachments		;
		private bool _success		;
		private string _errorMessage		;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
#endregion
#region Public

		[MessageBodyMember]
		public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> MessageAttachments		
		{
			get{  return _messageAttachments; }
			set{ _messageAttachments= value ; }
		}
		
		/// <summary>
		/// Success is a plain bool, so a response whose Success was never set reports false. No
		/// check ties Success to ErrorMessage.
		/// </summary>
		[MessageBodyMember]
		public bool Success		
		{
			get{  return _success; }
			set{ _success= value ; }
		}
		
		[MessageBodyMember]
		public string ErrorMessage		
		{
			get{  return _errorMessage; }
			set{ _errorMessage= value ; }
		}
		/// <summary>
		/// ExtensionData has no MessageBodyMember attribute, so it is not sent as a body part.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
#endregion
	}
}
