/*
 * Concrete response holding the inherited QueryResult list of CacheInstanceDataContract; its
 * constructor only chains to the base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
	[MessageContract]
	public class CacheInstanceGetAllResponseMessage : CacheInstanceGetAllResponseMessageGenerated
	{
		#region [ Constructors ]
		
		public CacheInstanceGetAllResponseMessage() : base()
		{
		}
		
		#endregion
	}
}
