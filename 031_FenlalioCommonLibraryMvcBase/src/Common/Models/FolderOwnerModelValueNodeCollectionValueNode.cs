/*
 * Declares FolderOwnerModelValueNodeCollectionValueNode as an empty, serializable subclass of its
 * generated base, which fixes the items to FolderOwnerModelValueNode wrapping FolderOwnerModel.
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
    public class FolderOwnerModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderOwnerModelValueNodeCollectionValueNodeGenerated
    {
		
    }
}
