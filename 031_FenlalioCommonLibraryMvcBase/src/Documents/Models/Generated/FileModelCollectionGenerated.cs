/*
 * Abstract base for FileModelCollection, a NodeBase over FileModel items; it supplies only a
 * protected parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    [Serializable]
    public abstract class FileModelCollectionGenerated : NodeBase<FileModel>
    {
        protected FileModelCollectionGenerated() : base()
        {
        }
    }
}
