/*
 * Wraps one PlatformResourceMetaActionModel as an entity value node. Both constructors forward to
 * MVCEntityModelValueNodeBase, one with an initial model and one without.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{

    using System;


    [System.Serializable]
    public abstract class PlatformResourceMetaActionModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<PlatformResourceMetaActionModel>
    {
        public PlatformResourceMetaActionModelValueNodeGenerated()
            : base()
        {
        }

        public PlatformResourceMetaActionModelValueNodeGenerated(PlatformResourceMetaActionModel value)
            : base(value)
        {
        }
    }
}
