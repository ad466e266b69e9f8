/*
 * Serializable collection of FileSearchForMigrationOrderParamValueNode items holding nullable enum
 * values; all behaviour comes from PrimitiveValueNodeCollectionBase, and only a parameterless
 * constructor is declared.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class FileSearchForMigrationOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<FileSearchForMigrationOrderParamValueNode, FileSearchForMigrationOrderParamDataContract?>
    {
        public FileSearchForMigrationOrderParamValueNodeCollection() : base()
        {
        }
    }
}
