/*
 * Defines the request message that asks a service to set up a document uploader. It carries a list
 * of document ids, two parallel owner code and owner type lists, and upload settings such as chunk
 * size, signature type and storage type, each as its own SOAP body member. Every property is a
 * plain get and set over its private field with no checks, so null lists and empty strings pass
 * through unchanged. A memberless class in the parent namespace derives from it and repeats its
 * three constructors, because C# does not inherit constructors.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	#region Contracts


	[MessageContract]
	public class InitDocumentUploaderModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Null unless a caller sets it; nothing here checks that it is non-empty or free of
		/// duplicate ids.
		/// </summary>
		private CustomListDataContract<long> _documentIds;
		/// <summary>
		/// CustomOwnerCodes and CustomOwnerTypes are separate lists, and nothing here checks that
		/// they hold the same number of entries.
		/// </summary>
		private CustomListDataContract<string> _customOwnerCodes;
		private CustomListDataContract<string> _customOwnerTypes;
		/// <summary>
		/// Held as text rather than a number, so a value such as "abc" is accepted here, and any
		/// parsing happens wherever the value is read.
		/// </summary>
		private string _chunkSize;
		private string _signatureType;
		/// <summary>
		/// IsAsync, HideXML and SaveToCompanyDocs are plain bools, so a sender that never sets them
		/// sends false and cannot mark a value as unset. The response uses bool? for the same
		/// names.
		/// </summary>
		private bool _isAsync;
		private string _storageType;
		private bool _hideXML;
		private string _processCodeBuyer;
		private string _processCodeSupplier;
		private bool _saveToCompanyDocs;
		private string _controllerInitActionName;


		/// <summary>
		/// Marked NonSerialized, so runtime serialization of this object skips the field;
		/// ExtensionData below reads and writes it.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so code outside the class hierarchy must supply an IRequestCaller or a
		/// RequestMessageInfo to build a message.
		/// </summary>
		protected InitDocumentUploaderModelRequestMessageGenerated()
			: base() { }

		public InitDocumentUploaderModelRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller) { }

		public InitDocumentUploaderModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo) { }

		/// <summary>
		/// Each MessageBodyMember takes its element name from the property name. Renaming a
		/// property therefore changes the message and breaks peers that still use the old name.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<long> DocumentIds
		{
			get { return this._documentIds; }
			set { this._documentIds = (CustomListDataContract<long>)value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<string> CustomOwnerCodes
		{
			get { return this._customOwnerCodes; }
			set { this._customOwnerCodes = (CustomListDataContract<string>)value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<string> CustomOwnerTypes
		{
			get { return this._customOwnerTypes; }
			set { this._customOwnerTypes = (CustomListDataContract<string>)value; }
		}

		[MessageBodyMember]
		public string ChunkSize
		{
			get { return this._chunkSize; }
			set { this._chunkSize = (string)value; }
		}

		[MessageBodyMember]
		public string SignatureType
		{
			get { return this._signatureType; }
			set { this._signatureType = (string)value; }
		}

		[MessageBodyMember]
		public bool IsAsync
		{
			get { return this._isAsync; }
			set { this._isAsync = (bool)value; }
		}

		[MessageBodyMember]
		public string StorageType
		{
			get { return this._storageType; }
			set { this._storageType = (string)value; }
		}

		[MessageBodyMember]
		public bool HideXML
		{
			get { return this._hideXML; }
			set { this._hideXML = (bool)value; }
		}

		[MessageBodyMember]
		public string ProcessCodeBuyer
		{
			get { return this._processCodeBuyer; }
			set { this._processCodeBuyer = (string)value; }
		}

		[MessageBodyMember]
		public string ProcessCodeSupplier
		{
			get { return this._processCodeSupplier; }
			set { this._processCodeSupplier = (string)value; }
		}

		[MessageBodyMember]
		public bool SaveToCompanyDocs
		{
			get { return this._saveToCompanyDocs; }
			set { this._saveToCompanyDocs = (bool)value; }
		}

		[MessageBodyMember]
		public string ControllerInitActionName
		{
			get { return this._controllerInitActionName; }
			set { this._controllerInitActionName = (string)value; }
		}


		/// <summary>
		/// Has no MessageBodyMember attribute, so it is not sent as a body part of its own.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
	#endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

	[MessageContract]
	public class InitDocumentUploaderModelRequestMessage : InitDocumentUploaderModelRequestMessageGenerated
	{
		/// <summary>
		/// Constructors are not inherited in C#, so each base constructor is repeated here to keep
		/// all three ways of creating the message.
		/// </summary>
		protected InitDocumentUploaderModelRequestMessage() : base() { }

		public InitDocumentUploaderModelRequestMessage(IRequestCaller reqCaller) :
			base(reqCaller) { }

		public InitDocumentUploaderModelRequestMessage(RequestMessageInfo reqInfo) :
			base(reqInfo) { }
	}
}
