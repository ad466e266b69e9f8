/*
 * Body of the EncryptDocuments request: a procedure request id, a list of document ids and a list
 * of owners, each sent as a message body member. The constructors only forward to
 * RequestMessageDataContract, so every body field starts unset and the caller must fill it after
 * construction.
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
	/// Request message for Documents.EncryptDocuments
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EncryptDocumentsRequestMessageGenerated: Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
	
	    #region Constructors 


		/// <summary>
		/// Protected, so derived message types can still construct it without arguments.
		/// </summary>
		protected EncryptDocumentsRequestMessageGenerated()
			: base()
		{
		}

		public EncryptDocumentsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public EncryptDocumentsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		} 

		#endregion
		#region Variables 

		/// <summary>
		/// A long starts at 0, and the two lists stay null until they are assigned.
		/// </summary>
		private long _procedureRequestId;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _documentIdList;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<OwnerDataContract> _ownerList;

		#endregion
	
	    #region Properties 

		/// <summary>
		/// No MessageBodyMember sets Order, so the body parts are ordered alphabetically by name
		/// rather than as written here.
		/// </summary>
		[MessageBodyMember]
		public long ProcedureRequestId
		{
			get { return this._procedureRequestId; }
			set { this._procedureRequestId = value; }
		}

		[MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> DocumentIdList
		{
			get { return this._documentIdList; }
			set { this._documentIdList = value; }
		}

		[MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<OwnerDataContract> OwnerList
		{
			get { return this._ownerList; }
			set { this._ownerList = value; }
		}

		#endregion
		#region IExtensibleDataObject Members 

		/// <summary>
		/// Extension data lives only in this field, which the NonSerialized marker leaves out of
		/// runtime serialization.
		/// </summary>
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
