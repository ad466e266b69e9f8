using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated { 
	/// <summary>
	/// Message to be sent on responses to service method SignDocument
	/// </summary>
	[MessageContract()]
	public partial class SignDocumentResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Private fields

		/// <summary>
		/// False is also the default when the body omits the member, so a reply without it reads as
		/// not signed.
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
		/// Public parameterless constructor, unlike the request, so servers create replies without
		/// request context.
		/// </summary>
		public SignDocumentResponseMessageGenerated()
		{}
	}
} //end of root namespace


namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
	/// <summary>
	/// Message class to be sent on responses to service method SignDocument
	/// </summary>
	[MessageContract()]
	public partial class SignDocumentResponseMessage : Generated.SignDocumentResponseMessageGenerated
	{
	}
} //end of root namespace
