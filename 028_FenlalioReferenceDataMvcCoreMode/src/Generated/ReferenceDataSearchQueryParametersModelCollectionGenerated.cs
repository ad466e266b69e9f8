/*
 * Abstract base for a collection node whose children are ReferenceDataSearchQueryParametersModel
 * items; it adds nothing to NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable()]
    public abstract class ReferenceDataSearchQueryParametersModelCollectionGenerated : NodeBase<ReferenceDataSearchQueryParametersModel>
    {
    }
}
