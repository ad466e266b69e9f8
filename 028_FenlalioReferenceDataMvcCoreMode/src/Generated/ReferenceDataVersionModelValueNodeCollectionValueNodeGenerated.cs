/*
 * Abstract base for a value node holding a collection of ReferenceDataVersionModelValueNode items
 * over ReferenceDataVersionModel; its protected constructor only calls the
 * MVCEntityModelValueNodeCollectionBase one.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class ReferenceDataVersionModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ReferenceDataVersionModelValueNode, ReferenceDataVersionModel>
    {
        protected ReferenceDataVersionModelValueNodeCollectionValueNodeGenerated()
            : base()
        { }
    }
}
