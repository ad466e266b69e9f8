using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    /// <summary>
    /// Represents a value node collection for <code>FolderStructureType</code>
    /// </summary>
    [Serializable]
    public class FolderStructureTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<FolderStructureTypeValueNode, FolderStructureTypeDataContract?>
    {
    }


   
}
