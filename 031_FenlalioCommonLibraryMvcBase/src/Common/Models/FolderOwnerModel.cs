/*
 * Declares FolderOwnerModel, the concrete type that FolderOwnerModelGenerated.Clone creates and
 * that its validator and value nodes are typed on. It adds no members.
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
    public class FolderOwnerModel : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderOwnerModelGenerated
    {
		
    }
}
