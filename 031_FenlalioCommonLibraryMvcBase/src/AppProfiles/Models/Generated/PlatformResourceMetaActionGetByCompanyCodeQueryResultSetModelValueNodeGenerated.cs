/*
 * Wraps a single query result set model as a value node. Both constructors only forward to
 * MVCModelValueNodeBase, one with an initial model and one without.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{

    using System;


    [System.Serializable]
    public abstract class PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModel>
    {
        public PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        public PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelValueNodeGenerated(PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
