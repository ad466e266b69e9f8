/*
 * The response body for a FenlalioLostSession lookup. Its single body member, QueryResult, is
 * typed as the concrete FenlalioLostSessionDataContract, so its contract name comes from that
 * class's attribute.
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
	public class FenlalioLostSessionGetByIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
#region Private

		private FenlalioLostSessionDataContract _queryResult		;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
#endregion
#region Public

		[MessageBodyMember]
		public FenlalioLostSessionDataContract QueryResult		
		{
			get{  return _queryResult; }
			set{ _queryResult= value ; }
		}
		/// <summary>
		/// ExtensionData lacks a MessageBodyMember attribute, so it is not a body part of the
		/// message.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
#endregion
	}
}
