/*
 * Declares FolderOwnerModelCollection as an empty, serializable subclass of
 * FolderOwnerModelCollectionGenerated, which is a NodeBase typed on FolderOwnerModel.
 */
using Newtonsoft.Json;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class FolderOwnerModelCollection : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderOwnerModelCollectionGenerated
    {
		
    }
}
