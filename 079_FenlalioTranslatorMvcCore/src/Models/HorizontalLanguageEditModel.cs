/*
 * Declares four concrete, serializable types for the horizontal language edit model: the model
 * itself, a value node wrapping one model, a collection and a collection value node. Each derives
 * from its abstract base and only forwards constructors. All state, dirty tracking, defaults and
 * required-field rules therefore live in HorizontalLanguageEditModelGenerated.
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
    public class HorizontalLanguageEditModel : HorizontalLanguageEditModelGenerated
    {
        /// <summary>
        /// Both arguments pass through unchanged. With nulls, InitAction later reads Create and
        /// CurrentPerspective reads Default.
        /// </summary>
        public HorizontalLanguageEditModel(HorizontalLanguageEditInitActionEnum? initAction, HorizontalLanguageEditPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
            
        }
    }
}



namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class HorizontalLanguageEditModelValueNode : HorizontalLanguageEditModelValueNodeGenerated
    {
        /// <summary>
        /// Creates the node without a model.
        /// </summary>
        public HorizontalLanguageEditModelValueNode()
            : base()
        {
            
        }

        /// <summary>
        /// Wraps the given edit model through the base constructor.
        /// </summary>
        public HorizontalLanguageEditModelValueNode(HorizontalLanguageEditModel value)
            : base(value)
        {
            
        }
    }
}



namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class HorizontalLanguageEditModelCollection : HorizontalLanguageEditModelCollectionGenerated
    {
        /// <summary>
        /// Adds nothing beyond making the collection base instantiable.
        /// </summary>
        public HorizontalLanguageEditModelCollection()
            : base()
        {
            
        }
    }
}



namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class HorizontalLanguageEditModelValueNodeCollectionValueNode : HorizontalLanguageEditModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Adds nothing beyond making the collection value node base instantiable.
        /// </summary>
        public HorizontalLanguageEditModelValueNodeCollectionValueNode()
            : base()
        {
            
        }
    }
}
