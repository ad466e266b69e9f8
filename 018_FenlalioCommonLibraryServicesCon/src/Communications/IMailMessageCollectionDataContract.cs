/*
 * Marks a CustomList of IMailMessageDataContract items as a collection data contract, so it
 * serializes as a repeated list.
 */
using Fenlalio.CommonLibrary.Collections;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [CollectionDataContract]
    public class IMailMessageCollectionDataContract: Fenlalio.CommonLibrary.Collections.CustomList<IMailMessageDataContract>
    {
    }
}
