/*
 * Declares three concrete, serializable types for HorizontalLanguageDisplayModel in the tree
 * model: a value node that holds one such model, a collection, and a collection value node. Each
 * derives from its matching abstract base and only forwards constructors, so their behaviour is
 * entirely that of the bases.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class HorizontalLanguageDisplayModelValueNode : HorizontalLanguageDisplayModelValueNodeGenerated
    {
        /// <summary>
        /// Forwards to the base with no model supplied.
        /// </summary>
        public HorizontalLanguageDisplayModelValueNode()
            : base()
        {
            
        }

        /// <summary>
        /// Passes the given display model to the base constructor unchanged.
        /// </summary>
        public HorizontalLanguageDisplayModelValueNode(HorizontalLanguageDisplayModel value)
            : base(value)
        {
            
        }
    }
}



namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class HorizontalLanguageDisplayModelCollection : HorizontalLanguageDisplayModelCollectionGenerated
    {
        /// <summary>
        /// Adds no state. Being concrete, it lets the abstract collection base be instantiated.
        /// </summary>
        public HorizontalLanguageDisplayModelCollection()
            : base()
        {
            
        }
    }
}



namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class HorizontalLanguageDisplayModelValueNodeCollectionValueNode : HorizontalLanguageDisplayModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Adds no state; it only makes the abstract collection value node base instantiable.
        /// </summary>
        public HorizontalLanguageDisplayModelValueNodeCollectionValueNode()
            : base()
        {
            
        }
    }
}
