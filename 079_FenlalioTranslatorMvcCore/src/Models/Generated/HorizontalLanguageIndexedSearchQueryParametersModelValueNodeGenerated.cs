/*
 * Supplies the abstract value-node base that wraps one
 * HorizontalLanguageIndexedSearchQueryParametersModel in the tree model. Both constructors forward
 * straight to MVCModelValueNodeBase, and
 * HorizontalLanguageIndexedSearchQueryParametersModelValueNode mirrors them.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class HorizontalLanguageIndexedSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<HorizontalLanguageIndexedSearchQueryParametersModel>
    {

        /// <summary>
        /// Leaves the wrapped value as the base's parameterless constructor sets it.
        /// </summary>
        public HorizontalLanguageIndexedSearchQueryParametersModelValueNodeGenerated() : base()
        {
            
        }

        /// <summary>
        /// Passes the given parameters model to the base constructor unchanged.
        /// </summary>
        public HorizontalLanguageIndexedSearchQueryParametersModelValueNodeGenerated(HorizontalLanguageIndexedSearchQueryParametersModel value) : base(value)
        {
            
        }
    }
}
