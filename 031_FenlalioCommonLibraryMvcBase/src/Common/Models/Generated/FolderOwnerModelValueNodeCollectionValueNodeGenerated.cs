/*
 * Declares the generated base of FolderOwnerModelValueNodeCollectionValueNode by closing
 * MVCEntityModelValueNodeCollectionBase over FolderOwnerModelValueNode items and FolderOwnerModel
 * values. It has no members of its own.
 */
using Newtonsoft.Json;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
//BEGIN CUSTOM CODE [CustomUsings]
using Fenlalio.CommonLibrary.Services.Contracts.Common;
//END CUSTOM CODE [CustomUsings]

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable()]
    public abstract class FolderOwnerModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderOwnerModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderOwnerModel>
    {
    }
}
