/*
 * Update-shaped search-results contract: the same required TotalResults and Id as the plain and
 * Create forms, plus a required VersionNumber. Unknown incoming members are preserved in
 * ExtensionData for round trips through the data contract serializer.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated
{	
	/// <summary>
	/// Base class that implements the 'GlobalSearchResultsUpdateDataContract' struct.
	/// 
	/// Persistent class representing the GlobalSearchResults Update Attribute Group.
	///  <summary>
	#region CommonLibrary.Globalsearch.GlobalSearchResultsUpdateDataContract CodeGen
	
	[Serializable]
	[DataContract(Namespace = "http://schemas.procurement.example/commonlibrary/Globalsearch")]
	#pragma warning disable 0108
	public class GlobalSearchResultsUpdateDataContractGenerated: EntityDataContract, IExtensibleDataObject
	{
		int _totalResults;
		long _id;
		/// <summary>
		/// VersionNumber is the one field this Update form has beyond the Create form of the same
		/// entity.
		/// </summary>
		int _versionNumber;
		
		/// <summary>
		/// Skipped by binary serialization; only the data contract serializer fills and reads it,
		/// through ExtensionData.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		[DataMemberAttribute(IsRequired=true)]
		public int TotalResults
		{
			get
			{
				return _totalResults;
			}
			set
			{
				_totalResults = value;
			}
		}
		
		[DataMemberAttribute(IsRequired=true)]
		public long Id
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
		
		/// <summary>
		/// Required like the other two members, so an update message lacking VersionNumber is
		/// rejected during deserialization.
		/// </summary>
		[DataMemberAttribute(IsRequired=true)]
		public int VersionNumber
		{
			get
			{
				return _versionNumber;
			}
			set
			{
				_versionNumber = value;
			}
		}
		
		
		
		public ExtensionDataObject ExtensionData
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
	}
	#region CodeCommentsAndMetaData
	
	#endregion
	#endregion
}
