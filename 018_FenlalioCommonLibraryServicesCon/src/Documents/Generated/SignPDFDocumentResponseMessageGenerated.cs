using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated { 
	/// <summary>
	/// Message to be sent on responses to service method SignPDFDocument
	/// </summary>
	[MessageContract()]
	public partial class SignPDFDocumentResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Private fields

		/// <summary>
		/// A reply that omits this member deserializes as false, indistinguishable from a failed
		/// signing.
		/// </summary>
		private bool _documentSigned;

		#endregion

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Gets or sets the DocumentSigned
		/// Document signed sucessfully?
		/// </summary>		
		[MessageBodyMember]
		public bool DocumentSigned
		{
			get { return _documentSigned; }
			set { _documentSigned = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		/// <summary>
		/// Public so a server can create the reply with no request context.
		/// </summary>
		public SignPDFDocumentResponseMessageGenerated()
		{}
	}
} //end of root namespace


namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
	/// <summary>
	/// Message class to be sent on responses to service method SignPDFDocument
	/// </summary>
	[MessageContract()]
	public partial class SignPDFDocumentResponseMessage : Generated.SignPDFDocumentResponseMessageGenerated
	{
	}
} //end of root namespace
