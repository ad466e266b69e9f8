using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    /// <summary> 
    /// Collection of Document as part of complete tree of information. 
    /// The Document domain entity. 
    /// </summary>
    [Serializable]
    public class DocumentModelCollection : DocumentModelCollectionGenerated
    {
    }
}
