using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated { 
	/// <summary>
	/// Message to be sent on requests to service method SignPDFDocument
	/// </summary>
	[MessageContract]
	public partial class SignPDFDocumentRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Private fields

		private DocumentDataContract _signedDocument;
		private FileDataContract _signedFile;
		private SignatureDataContract _signature;

		#endregion

		/// <summary>
		/// Same exclusion from binary serialization as the other contracts.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected so the formatter can instantiate it while callers must pass caller or request
		/// info.
		/// </summary>
		protected SignPDFDocumentRequestMessageGenerated()
		{}

		public SignPDFDocumentRequestMessageGenerated(
			 IRequestCaller reqCaller
		): base(
			 reqCaller
		)
		{}

		public SignPDFDocumentRequestMessageGenerated(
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

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
} //end of root namespace


namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
	/// <summary>
	/// Message class to be sent on requests to service method SignPDFDocument
	/// </summary>
	[MessageContract()]
	public partial class SignPDFDocumentRequestMessage : Generated.SignPDFDocumentRequestMessageGenerated
	{
		/// <summary>
		/// Protected so callers use a constructor that carries request context.
		/// </summary>
		protected SignPDFDocumentRequestMessage(): base()
		{}

		public SignPDFDocumentRequestMessage(
			 IRequestCaller reqCaller
		): base(
			 reqCaller
		)
		{}

		public SignPDFDocumentRequestMessage(
			 RequestMessageInfo reqInfo
		): base(
			 reqInfo
		)
		{}
	}
} //end of root namespace
