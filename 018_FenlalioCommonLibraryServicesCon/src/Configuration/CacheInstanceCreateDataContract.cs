/*
 * Publishes the cache instance create members (FriendlyName, FullName, optional deployed
 * application ids and Id) under the contract name CacheInstanceCreate, adding no members of its
 * own.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
	[DataContract(Name="CacheInstanceCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Configuration")]
	[Serializable]
	public class CacheInstanceCreateDataContract : CacheInstanceCreateDataContractGenerated
	{
		#region [ Constructors ]
		
		public CacheInstanceCreateDataContract() : base()
		{
		}	
		
		#endregion
	}
}
