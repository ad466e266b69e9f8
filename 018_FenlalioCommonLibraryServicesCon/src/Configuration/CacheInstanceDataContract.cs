/*
 * Publishes the cache instance members under the contract name CacheInstance;
 * CacheInstanceGetAllResponseMessageGenerated returns a list of this type, and the class adds no
 * members.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
	[DataContract(Name="CacheInstance", Namespace = "http://www.alnedex.pt/commonlibrary/Configuration")]
	[Serializable]
	public class CacheInstanceDataContract : CacheInstanceDataContractGenerated
	{
		#region [ Constructors ]
		
		public CacheInstanceDataContract() : base()
		{
		}	
		
		#endregion
	}
}
