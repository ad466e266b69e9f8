/*
 * Reply for setting up the query folder edit model. It holds a FolderDataContract for the new
 * folder, the owner types to choose from, and a query name and description. Each of these is sent
 * as its own body member of the message.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	
	/// <summary>
	/// Init response message
	/// </summary>
	[MessageContractAttribute()]
	public class InitQueryFolderEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Stays null until set; the class never creates a folder itself.
		/// </summary>
		private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _newFolder;
		/// <summary>
		/// Null unless assigned, so a reader that iterates without checking fails on a reply where
		/// it was never set.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract> _ownerTypes;
		private string _queryDescription;
		private string _queryName;
		
		[NonSerializedAttribute()]
		private ExtensionDataObject _extensionDataField;
		
		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract NewFolder
		{
			get
			{
				return this._newFolder;
			}
			set
			{
				this._newFolder = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract> OwnerTypes
		{
			get
			{
				return this._ownerTypes;
			}
			set
			{
				this._ownerTypes = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string QueryDescription
		{
			get
			{
				return this._queryDescription;
			}
			set
			{
				this._queryDescription = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string QueryName
		{
			get
			{
				return this._queryName;
			}
			set
			{
				this._queryName = value;
			}
		}
		
		/// <summary>
		/// Not marked as a body member, so it is not written as a part of the message.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
