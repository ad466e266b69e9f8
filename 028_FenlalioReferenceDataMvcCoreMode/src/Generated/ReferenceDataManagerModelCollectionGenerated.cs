/*
 * Abstract base for a collection node whose children are ReferenceDataManagerModel items; it adds
 * nothing to NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable()]
    public abstract class ReferenceDataManagerModelCollectionGenerated : NodeBase<ReferenceDataManagerModel>
    {
    }
}
