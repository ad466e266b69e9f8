/*
 * Declares FolderModelValueNodeCollectionValueNode as a serializable, empty subclass of
 * FolderModelValueNodeCollectionValueNodeGenerated. Members added here stay apart from those in
 * the generated base.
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
    public class FolderModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderModelValueNodeCollectionValueNodeGenerated
    {
		
    }
}
