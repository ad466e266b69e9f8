/*
 * Abstract value node wrapping one ReferenceDataVersionModel; both constructors forward to
 * MVCEntityModelValueNodeBase, one with no argument and one passing the given model through.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class ReferenceDataVersionModelValueNodeGenerated : MVCEntityModelValueNodeBase<ReferenceDataVersionModel>
    {
        public ReferenceDataVersionModelValueNodeGenerated()
            : base()
        { }

        public ReferenceDataVersionModelValueNodeGenerated(ReferenceDataVersionModel value)
            : base(value)
        { }
    }
}
