/*
 * Serializable tree node holding FileModel items; all behaviour comes from
 * FileModelCollectionGenerated and NodeBase<FileModel>, with only a parameterless constructor
 * declared.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class FileModelCollection : FileModelCollectionGenerated
    {
        public FileModelCollection() : base()
        {
        }
    }
}
