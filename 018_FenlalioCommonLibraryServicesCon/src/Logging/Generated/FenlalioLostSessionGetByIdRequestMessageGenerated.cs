/*
 * The request body for a FenlalioLostSession lookup, with Id and GetAuditFields as message body
 * members. Its three constructors mirror RequestMessageDataContract's, passing the caller or
 * request info straight to that base. The protected parameterless one is callable only from
 * derived types.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.UI;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{ 
	[MessageContract]
	public class FenlalioLostSessionGetByIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
#region Private

		private long _id		;
		private System.Nullable<bool> _getAuditFields		;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
#endregion
		protected FenlalioLostSessionGetByIdRequestMessageGenerated()
		{
		}
		public FenlalioLostSessionGetByIdRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public FenlalioLostSessionGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}
#region Public

		[MessageBodyMember]
		public long Id		
		{
			get{  return _id; }
			set{ _id= value ; }
		}
		
		/// <summary>
		/// GetAuditFields is nullable, so null stays distinct from false; this type attaches no
		/// meaning to any of the three values.
		/// </summary>
		[MessageBodyMember]
		public System.Nullable<bool> GetAuditFields		
		{
			get{  return _getAuditFields; }
			set{ _getAuditFields= value ; }
		}
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
#endregion
	}
}
