using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated { 
	/// <summary>
	/// Message to be sent on requests to service method SignDocument
	/// </summary>
	[MessageContract]
	public partial class SignDocumentRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Private fields

		/// <summary>
		/// Message body members are serialized in name order by default since no Order is given.
		/// </summary>
		private DocumentDataContract _signedDocument;
		private FileDataContract _signedFile;
		private SignatureDataContract _signature;
		private string _catalogName;
		private string _market;
		private string _providerName;

		#endregion

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Parameterless constructor left protected so the WCF message formatter can build the
		/// message while callers must supply caller or request info.
		/// </summary>
		protected SignDocumentRequestMessageGenerated()
		{}

		/// <summary>
		/// Caller details travel through the base request contract; this type adds only body
		/// members.
		/// </summary>
		public SignDocumentRequestMessageGenerated(
			 IRequestCaller reqCaller
		): base(
			 reqCaller
		)
		{}

		public SignDocumentRequestMessageGenerated(
			 RequestMessageInfo reqInfo
		): base(
			 reqInfo
		)
		{}


		/// <summary>
		/// Gets or sets the SignedDocument
		/// </summary>		
		[MessageBodyMember()]
		public DocumentDataContract SignedDocument
		{
			get { return _signedDocument; }
			set { _signedDocument = value; }
		}

		/// <summary>
		/// Gets or sets the SignedFile
		/// </summary>		
		[MessageBodyMember()]
		public FileDataContract SignedFile
		{
			get { return _signedFile; }
			set { _signedFile = value; }
		}

		/// <summary>
		/// Gets or sets the Signature
		/// </summary>		
		[MessageBodyMember()]
		public SignatureDataContract Signature
		{
			get { return _signature; }
			set { _signature = value; }
		}

		/// <summary>
		/// Gets or sets the CatalogName
		/// </summary>		
		[MessageBodyMember()]
		public string CatalogName
		{
			get { return _catalogName; }
			set { _catalogName = value; }
		}

		/// <summary>
		/// Gets or sets the Market
		/// </summary>		
		[MessageBodyMember()]
		public string Market
		{
			get { return _market; }
			set { _market = value; }
		}

		/// <summary>
		/// Gets or sets the ProviderName
		/// </summary>		
		[MessageBodyMember()]
		public string ProviderName
		{
			get { return _providerName; }
			set { _providerName = value; }
		}

		/// <summary>
		/// A MessageContract does not itself round-trip unknown body parts; this property keeps the
		/// IExtensibleDataObject shape of the other contracts.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
} //end of root namespace


namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
	/// <summary>
	/// Message class to be sent on requests to service method SignDocument
	/// </summary>
	[MessageContract()]
	public partial class SignDocumentRequestMessage : Generated.SignDocumentRequestMessageGenerated
	{
		/// <summary>
		/// Protected so only the formatter and subclasses create it without request context.
		/// </summary>
		protected SignDocumentRequestMessage(): base()
		{}

		public SignDocumentRequestMessage(
			 IRequestCaller reqCaller
		): base(
			 reqCaller
		)
		{}

		public SignDocumentRequestMessage(
			 RequestMessageInfo reqInfo
		): base(
			 reqInfo
		)
		{}
	}
} //end of root namespace
