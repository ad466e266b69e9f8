/*
 * Abstract base for a collection value node holding
 * ReferenceDataSearchQueryParametersModelValueNode items. It is built on
 * MVCModelValueNodeCollectionBase rather than the entity collection base.
 */
using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable()]
    public abstract class ReferenceDataSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<ReferenceDataSearchQueryParametersModelValueNode, ReferenceDataSearchQueryParametersModel>
    {
    }
}
