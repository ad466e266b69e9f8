/*
 * Declares the concrete search parameters model and a value node that wraps one instance of it.
 * Both only forward constructors to abstract bases, so the node set, dirty tracking and validator
 * come from HorizontalLanguageIndexedSearchQueryParametersModelGenerated.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class HorizontalLanguageIndexedSearchQueryParametersModel : HorizontalLanguageIndexedSearchQueryParametersModelGenerated
    {
        /// <summary>
        /// Calling base() builds and registers all seven parameter nodes and attaches the
        /// validator.
        /// </summary>
        public HorizontalLanguageIndexedSearchQueryParametersModel()
            : base()
        {
            
        }
    }
}



namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class HorizontalLanguageIndexedSearchQueryParametersModelValueNode : HorizontalLanguageIndexedSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Starts without a parameters model.
        /// </summary>
        public HorizontalLanguageIndexedSearchQueryParametersModelValueNode()
            : base()
        {
            
        }

        /// <summary>
        /// Wraps the given parameters model through the base constructor, unchanged.
        /// </summary>
        public HorizontalLanguageIndexedSearchQueryParametersModelValueNode(HorizontalLanguageIndexedSearchQueryParametersModel value)
            : base(value)
        {
            
        }
    }
}
