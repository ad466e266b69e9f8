using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    /// <summary> 
    /// The Document domain entity. 
    /// </summary>
    [Serializable]
    public class DocumentModelValueNodeCollectionValueNode : DocumentModelValueNodeCollectionValueNodeGenerated
    {
    }
}
