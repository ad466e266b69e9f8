/*
 * Response body for the contract documents confidentiality call. It returns two independent lists:
 * the documents as DocumentSimpleViewDataContract items and a list of TagDataContract items.
 * Nothing here links a tag to a document or keeps the two lists the same length, and each list
 * stays null until assigned. ExtensionData keeps undeclared elements for round trips.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContract]
	public class GetContractDocumentsConfidentialityResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private CustomListDataContract<DocumentSimpleViewDataContract> _contractDocuments;
		private CustomListDataContract<TagDataContract> _listTags;
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public CustomListDataContract<DocumentSimpleViewDataContract> ContractDocuments
		{
			get
			{
				return _contractDocuments;
			}
			set
			{ 
				_contractDocuments = value;
			}
		}
		[MessageBodyMember]
		public CustomListDataContract<TagDataContract> ListTags
		{
			get
			{
				return _listTags;
			}
			set
			{ 
				_listTags = value;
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
		
		public GetContractDocumentsConfidentialityResponseMessageGenerated()
		{
		}
	}
}
