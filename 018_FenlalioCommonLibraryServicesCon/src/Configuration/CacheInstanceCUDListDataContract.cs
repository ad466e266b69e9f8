/*
 * Closes CUDListDataContract over the cache instance create and update contracts in the
 * Configuration namespace; it adds no members, and its constructor only calls the base.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
	[DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Configuration")]
	[Serializable]
	public class CacheInstanceCUDListDataContract : CUDListDataContract<CacheInstanceCreateDataContract, CacheInstanceUpdateDataContract>
	{
		#region [ Constructors ]
		
		public CacheInstanceCUDListDataContract() : base()
		{
		}
		
		#endregion
	}
}
