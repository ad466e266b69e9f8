/*
 * Value node holding a collection of FileModelValueNode items, each wrapping a FileModel; only a
 * parameterless constructor that passes straight to the base is declared.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class FileModelValueNodeCollectionValueNode : FileModelValueNodeCollectionValueNodeGenerated
    {
        public FileModelValueNodeCollectionValueNode() : base()
        {
        }
    }
}
