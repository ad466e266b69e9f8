/*
 * Request body for ExistsFileById, which carries a single long Id as a message body member. Its
 * constructors forward to RequestMessageDataContract and leave Id at 0 until the caller sets it.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	/// <summary>
	/// Request message for Documents.ExistsFileById
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class ExistsFileByIdRequestMessageGenerated: Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
	
	    #region Constructors 


		/// <summary>
		/// Protected, so only derived types such as ExistsFileByIdRequestMessage can build it
		/// without a caller or request info.
		/// </summary>
		protected ExistsFileByIdRequestMessageGenerated()
			: base()
		{
		}

		public ExistsFileByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public ExistsFileByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		} 

		#endregion
		#region Variables 

		/// <summary>
		/// A long with no nullable form, so an Id that was never set is sent as 0.
		/// </summary>
		private long _id;

		#endregion
	
	    #region Properties 

		[MessageBodyMember]
		public long Id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		#endregion
		#region IExtensibleDataObject Members 

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}

		#endregion
	}
}
