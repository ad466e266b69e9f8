using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    /// <summary> 
    /// Holder object for for Document as part of complete tree of information. 
    /// The Document domain entity. 
    /// </summary>
    [Serializable]
    public class DocumentModelValueNode : DocumentModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor, needed where the node is created before its document is
        /// known.
        /// </summary>
        public DocumentModelValueNode()
        {
        }

        public DocumentModelValueNode(DocumentModel value)
            : base(value)
        {
        }
    }
}
