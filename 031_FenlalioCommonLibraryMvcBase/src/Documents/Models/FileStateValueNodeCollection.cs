/*
 * Serializable collection of FileStateValueNode items whose values are nullable
 * FileStateDataContract; all behaviour comes from PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class FileStateValueNodeCollection : PrimitiveValueNodeCollectionBase<FileStateValueNode, FileStateDataContract?>
    {
        public FileStateValueNodeCollection() : base()
        {
        }
    }
}
