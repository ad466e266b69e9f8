using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.DataProvider;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    /// <summary>
    /// Generated collection base for manager models; it adds nothing to NodeBase.
    /// </summary>
    [Serializable()]
    public abstract class ReferenceDataManagerModelCollectionGenerated : NodeBase<ReferenceDataManagerModel>
    {
    }
}
