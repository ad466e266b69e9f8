/*
 * Abstract base for a value node that wraps a single LanguageSearchQueryParametersModel, with
 * storage and behaviour left to MVCModelValueNodeBase.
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
    public abstract class LanguageSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<LanguageSearchQueryParametersModel>
    {
        #region Constructors

        /// <summary>
        /// Leaves the wrapped model at whatever default the base class sets.
        /// </summary>
        public LanguageSearchQueryParametersModelValueNodeGenerated() { }

        /// <summary>
        /// Hands the given model to the base constructor unchanged, without copying or checking it
        /// here.
        /// </summary>
        public LanguageSearchQueryParametersModelValueNodeGenerated(LanguageSearchQueryParametersModel value) : base(value) { }

        #endregion
    }
}
