/*
 * Carries the total result count and the id of a search-results entity through WCF data contract
 * serialization. Members unknown to this contract are parked in ExtensionData, so round-tripping
 * through an older or newer peer keeps them.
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
	/// Base class that implements the 'GlobalSearchResultsDataContract' struct.
	/// 
	/// Persistent class representing the GlobalSearchResults Attribute Group.
	///  <summary>
	#region CommonLibrary.Globalsearch.GlobalSearchResultsDataContract CodeGen
	
	[Serializable]
	[DataContract(Namespace = "http://schemas.procurement.example/commonlibrary/Globalsearch")]
	#pragma warning disable 0108
	public class GlobalSearchResultsDataContractGenerated: EntityDataContract, IExtensibleDataObject
	{
		int _totalResults;
		long _id;
		
		/// <summary>
		/// Excluded from binary serialization; the data contract serializer stores unknown members
		/// here through ExtensionData.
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
		
		/// <summary>
		/// Required on the wire: an incoming message missing Id fails to deserialize, so a default
		/// of 0 never arrives silently.
		/// </summary>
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
