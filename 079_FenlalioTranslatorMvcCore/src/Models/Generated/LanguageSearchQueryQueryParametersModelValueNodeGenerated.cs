/*
 * Abstract base for a value node that wraps a single LanguageSearchQueryQueryParametersModel, with
 * everything it does provided by MVCModelValueNodeBase.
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
    public abstract class LanguageSearchQueryQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<LanguageSearchQueryQueryParametersModel>
    {
        #region Constructors

        /// <summary>
        /// Leaves the wrapped model at the base class default.
        /// </summary>
        public LanguageSearchQueryQueryParametersModelValueNodeGenerated() { }

        /// <summary>
        /// Passes the given model straight to the base constructor, unchanged and unchecked here.
        /// </summary>
        public LanguageSearchQueryQueryParametersModelValueNodeGenerated(LanguageSearchQueryQueryParametersModel value) : base(value) { }

        #endregion
    }
}
