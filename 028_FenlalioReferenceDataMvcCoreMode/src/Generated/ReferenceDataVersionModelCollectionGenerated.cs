/*
 * Abstract tree-node base holding ReferenceDataVersionModel children; its protected constructor
 * only chains to the NodeBase constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class ReferenceDataVersionModelCollectionGenerated : NodeBase<ReferenceDataVersionModel>
    {
        protected ReferenceDataVersionModelCollectionGenerated()
            : base()
        { }
    }
}
