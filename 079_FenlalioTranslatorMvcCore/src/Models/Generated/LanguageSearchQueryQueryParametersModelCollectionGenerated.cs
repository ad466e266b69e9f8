/*
 * Abstract base for a collection node whose items are LanguageSearchQueryQueryParametersModel
 * instances. It declares no members, so all behaviour comes from NodeBase and reaches callers
 * through its concrete subclass.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class LanguageSearchQueryQueryParametersModelCollectionGenerated : NodeBase<LanguageSearchQueryQueryParametersModel>
    {
        #region Constructors
        #endregion
    }
}
