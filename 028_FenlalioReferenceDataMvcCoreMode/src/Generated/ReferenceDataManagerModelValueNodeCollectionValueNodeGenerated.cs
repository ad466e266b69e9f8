/*
 * Abstract base for a collection value node holding ReferenceDataManagerModelValueNode items, each
 * wrapping one ReferenceDataManagerModel, on the entity collection base.
 */
using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable()]
    public abstract class ReferenceDataManagerModelValueNodeCollectionValueNodeGenerated : CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<ReferenceDataManagerModelValueNode, ReferenceDataManagerModel>
    {
    }
}
