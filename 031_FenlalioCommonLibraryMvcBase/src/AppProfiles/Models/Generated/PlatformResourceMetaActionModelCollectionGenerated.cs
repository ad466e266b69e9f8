/*
 * Empty abstract base for a node collection typed over PlatformResourceMetaActionModel, with all
 * behaviour inherited from NodeBase.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{

    using System;


    [System.Serializable]
    public abstract class PlatformResourceMetaActionModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PlatformResourceMetaActionModel>
    {
    }
}
