/*
 * Empty abstract base for a collection of entity value nodes, typed over the action model value
 * node and its model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{

    using System;


    [System.Serializable]
    public abstract class PlatformResourceMetaActionModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<PlatformResourceMetaActionModelValueNode, PlatformResourceMetaActionModel>
    {
    }
}
