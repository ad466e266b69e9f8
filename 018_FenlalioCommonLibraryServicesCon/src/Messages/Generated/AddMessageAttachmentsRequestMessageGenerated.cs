/*
 * A request body that pairs a long Message value with a CustomListDataContract of
 * DocumentDataContract attachments and a nullable NeedToCheckMessageState flag. The constructors
 * pass an IRequestCaller or RequestMessageInfo to RequestMessageDataContract. The protected
 * parameterless constructor is reachable only from derived types.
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
	public class AddMessageAttachmentsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
#region Private

		private long _message		;
		private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _attachments		;
		private System.Nullable<bool> _needToCheckMessageState		;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
#endregion
		protected AddMessageAttachmentsRequestMessageGenerated()
		{
		}
		public AddMessageAttachmentsRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public AddMessageAttachmentsRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}
#region Public

		/// <summary>
		/// Message is typed long, so the body carries a number here rather than a message object.
		/// </summary>
		[MessageBodyMember]
		public long Message		
		{
			get{  return _message; }
			set{ _message= value ; }
		}
		
		/// <summary>
		/// Attachments is never initialized by this class, so it is null until assigned.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> Attachments		
		{
			get{  return _attachments; }
			set{ _attachments= value ; }
		}
		
		/// <summary>
		/// This flag is nullable, so null stays distinct from false, and this type gives it no
		/// default.
		/// </summary>
		[MessageBodyMember]
		public System.Nullable<bool> NeedToCheckMessageState		
		{
			get{  return _needToCheckMessageState; }
			set{ _needToCheckMessageState= value ; }
		}
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
#endregion
	}
}
