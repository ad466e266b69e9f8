/*
 * Declares an empty abstract base for collection value nodes, typed over the result set value node
 * and its model. All of its behaviour comes from MVCModelValueNodeCollectionBase.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{

    using System;


    [System.Serializable]
    public abstract class PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelValueNode, PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModel>
    {
    }
}
