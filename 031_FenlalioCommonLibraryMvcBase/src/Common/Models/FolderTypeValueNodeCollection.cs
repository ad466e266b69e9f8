/*
 * Declares FolderTypeValueNodeCollection, a serializable collection of FolderTypeValueNode items
 * over nullable FolderTypeDataContract values, with all behaviour inherited.
 */
using Newtonsoft.Json;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class FolderTypeValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<FolderTypeValueNode, FolderTypeDataContract?>
    {
    }
}
