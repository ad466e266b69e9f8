/*
 * Abstract base for a value node that holds a collection of
 * LanguageSearchQueryQueryParametersModel items. It gives MVCModelValueNodeCollectionBase the
 * element node type and the model type and declares nothing further.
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

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class LanguageSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<LanguageSearchQueryQueryParametersModelValueNode, LanguageSearchQueryQueryParametersModel>
    {
        #region Constructors
        #endregion
    }
}
