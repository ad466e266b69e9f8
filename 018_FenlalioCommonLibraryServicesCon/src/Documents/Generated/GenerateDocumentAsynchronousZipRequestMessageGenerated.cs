/*
 * Holds the body of a request to build a zip asynchronously: an optional id, a unique identifier,
 * PPI, the async document type, four string lists, an async id and the output file name. Every
 * public property is a MessageBodyMember, so each is serialized as its own body part. The
 * accessors store values without validation and keep list references as given. The two public
 * constructors pass the caller or message info to RequestMessageDataContract, and the protected
 * one lets subclasses build an empty instance.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public class GenerateDocumentAsynchronousZipRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Nullable, unlike DocAsyncId, so a request can leave Id unset and it stays null instead
		/// of becoming 0.
		/// </summary>
		private long? _id;
		private string _uniqueIdentifier;
		private string _pPI;
		private DocumentAsyncTypeDataContract _documentAsyncType;
		/// <summary>
		/// The list fields start as null and nothing here creates them, so a list must be assigned
		/// before items can be added.
		/// </summary>
		private CustomListDataContract<string> _fileIdList;
		private CustomListDataContract<string> _keyLocationsList;
		private CustomListDataContract<string> _originalFileNameList;
		private CustomListDataContract<string> _folderPathList;
		private long _docAsyncId;
		private string _fileName;
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public long? Id
		{
			get
			{
				return _id;
			}
			set
			{ 
				_id = value;
			}
		}
		[MessageBodyMember]
		public string UniqueIdentifier
		{
			get
			{
				return _uniqueIdentifier;
			}
			set
			{ 
				_uniqueIdentifier = value;
			}
		}
		[MessageBodyMember]
		public string PPI
		{
			get
			{
				return _pPI;
			}
			set
			{ 
				_pPI = value;
			}
		}
		[MessageBodyMember]
		public DocumentAsyncTypeDataContract DocumentAsyncType
		{
			get
			{
				return _documentAsyncType;
			}
			set
			{ 
				_documentAsyncType = value;
			}
		}
		[MessageBodyMember]
		public CustomListDataContract<string> FileIdList
		{
			get
			{
				return _fileIdList;
			}
			set
			{ 
				_fileIdList = value;
			}
		}
		[MessageBodyMember]
		public CustomListDataContract<string> KeyLocationsList
		{
			get
			{
				return _keyLocationsList;
			}
			set
			{ 
				_keyLocationsList = value;
			}
		}
		[MessageBodyMember]
		public CustomListDataContract<string> OriginalFileNameList
		{
			get
			{
				return _originalFileNameList;
			}
			set
			{ 
				_originalFileNameList = value;
			}
		}
		[MessageBodyMember]
		public CustomListDataContract<string> FolderPathList
		{
			get
			{
				return _folderPathList;
			}
			set
			{ 
				_folderPathList = value;
			}
		}
		[MessageBodyMember]
		public long DocAsyncId
		{
			get
			{
				return _docAsyncId;
			}
			set
			{ 
				_docAsyncId = value;
			}
		}
		[MessageBodyMember]
		public string FileName
		{
			get
			{
				return _fileName;
			}
			set
			{ 
				_fileName = value;
			}
		}
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData 
		{
			get
			{
				return _extensionDataField;
			}
			set
			{ 
				_extensionDataField = value;
			}
		}
		public GenerateDocumentAsynchronousZipRequestMessageGenerated(IRequestCaller reqCaller)
			:base (reqCaller)
		{
		}
		public GenerateDocumentAsynchronousZipRequestMessageGenerated(RequestMessageInfo reqInfo)
			:base (reqInfo)
		{
		}
		protected GenerateDocumentAsynchronousZipRequestMessageGenerated()
		{
		}
	}
}
