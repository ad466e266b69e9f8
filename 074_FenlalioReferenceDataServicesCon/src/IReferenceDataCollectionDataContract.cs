/*
 * Marks a CustomList of IReferenceDataDataContract items as a collection data contract so it is
 * serialized as a list.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [System.Runtime.Serialization.CollectionDataContract]
	public class IReferenceDataCollectionDataContract : Fenlalio.CommonLibrary.Collections.CustomList<IReferenceDataDataContract>
	{
	}
}
