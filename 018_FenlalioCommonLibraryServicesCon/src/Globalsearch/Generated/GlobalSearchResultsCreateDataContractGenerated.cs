/*
 * Holds a search-results record's total count and id as a WCF data contract. Both values must be
 * present on the wire. Members that the contract does not declare are kept in ExtensionData, so
 * they survive a receive-and-resend round trip.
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
	/// Base class that implements the 'GlobalSearchResultsCreateDataContract' struct.
	/// 
	/// Persistent class representing the GlobalSearchResults Create Attribute Group.
	///  <summary>
	#region CommonLibrary.Globalsearch.GlobalSearchResultsCreateDataContract CodeGen
	
	[Serializable]
	[DataContract(Namespace = "http://schemas.procurement.example/commonlibrary/Globalsearch")]
	#pragma warning disable 0108
	public class GlobalSearchResultsCreateDataContractGenerated: EntityDataContract, IExtensibleDataObject
	{
		int _totalResults;
		long _id;
		
		/// <summary>
		/// NonSerialized keeps binary serialization from writing this field; the data contract
		/// serializer reaches it through the ExtensionData property instead.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// IsRequired makes deserialization fail when the incoming message has no TotalResults
		/// element, instead of silently leaving it at zero.
		/// </summary>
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
