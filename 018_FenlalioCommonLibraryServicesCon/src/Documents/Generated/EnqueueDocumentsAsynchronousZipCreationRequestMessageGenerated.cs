/*
 * Request body for EnqueueDocumentsAsynchronousZipCreation: an id, a unique identifier, an async
 * type, a reference and a name, all sent as message body members. The three constructors forward
 * to RequestMessageDataContract and set none of these fields, so a sender fills them after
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
	/// Request message for Documents.EnqueueDocumentsAsynchronousZipCreation
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EnqueueDocumentsAsynchronousZipCreationRequestMessageGenerated: Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
	
	    #region Constructors 


		/// <summary>
		/// The protected parameterless form is kept for derived types such as
		/// EnqueueDocumentsAsynchronousZipCreationRequestMessage.
		/// </summary>
		protected EnqueueDocumentsAsynchronousZipCreationRequestMessageGenerated()
			: base()
		{
		}

		public EnqueueDocumentsAsynchronousZipCreationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public EnqueueDocumentsAsynchronousZipCreationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		} 

		#endregion
		#region Variables 

		/// <summary>
		/// _id starts at 0, and the three strings start as null. _documentAsyncType holds the
		/// default of its type until it is assigned.
		/// </summary>
		private long _id;
		private string _uniqueIdentifier;
		private DocumentAsyncTypeDataContract _documentAsyncType;
		private string _reference;
		private string _name;

		#endregion
	
	    #region Properties 

		/// <summary>
		/// Body members carry no Order, so on the wire they appear alphabetically
		/// (DocumentAsyncType, Id, Name, Reference, UniqueIdentifier), not in this order.
		/// </summary>
		[MessageBodyMember]
		public long Id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		[MessageBodyMember]
		public string UniqueIdentifier
		{
			get { return this._uniqueIdentifier; }
			set { this._uniqueIdentifier = value; }
		}

		[MessageBodyMember]
		public DocumentAsyncTypeDataContract DocumentAsyncType
		{
			get { return this._documentAsyncType; }
			set { this._documentAsyncType = value; }
		}

		[MessageBodyMember]
		public string Reference
		{
			get { return this._reference; }
			set { this._reference = value; }
		}

		[MessageBodyMember]
		public string Name
		{
			get { return this._name; }
			set { this._name = value; }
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
