/*
 * List type that WCF serializes as a repeated collection of IExecutionPointDataContract items; all
 * list behaviour comes from CustomList.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Collections;

	[CollectionDataContract]
	public class IExecutionPointCollectionDataContract : CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.Logging.IExecutionPointDataContract>
	{
		//	Constructors
		public IExecutionPointCollectionDataContract() : base() { }
	}
}
