/*
 * Defines an empty, serializable abstract base that takes all its node behaviour from NodeBase,
 * typed over the query result set model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{

    using System;


    [System.Serializable]
    public abstract class PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModel>
    {
    }
}
