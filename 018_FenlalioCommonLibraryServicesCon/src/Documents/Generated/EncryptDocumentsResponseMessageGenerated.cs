/*
 * Response for EncryptDocuments, carrying one body member that holds a list of document contracts.
 * It derives from ResponseMessageDataContract and adds IExtensibleDataObject storage for
 * unrecognised data.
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
	/// Response message for Documents.EncryptDocuments
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class EncryptDocumentsResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
	
	    #region Variables 

		/// <summary>
		/// Null until it is assigned; nothing in this class creates the list.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentDataContract> _encryptedDocumentList;

		#endregion
	
	    #region Properties 

		/// <summary>
		/// A plain accessor with no copy, so a caller that changes the returned list changes the
		/// message.
		/// </summary>
		[MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentDataContract> EncryptedDocumentList
		{
			get { return this._encryptedDocumentList; }
			set { this._encryptedDocumentList = value; }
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
