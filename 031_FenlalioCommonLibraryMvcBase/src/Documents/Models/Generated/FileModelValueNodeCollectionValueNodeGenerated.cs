/*
 * Abstract base pairing FileModelValueNode items with FileModel values in an
 * MVCEntityModelValueNodeCollectionBase; it adds only a protected parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    [Serializable]
    public abstract class FileModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<FileModelValueNode, FileModel>
    {
        protected FileModelValueNodeCollectionValueNodeGenerated() : base()
        {
        }
    }
}
