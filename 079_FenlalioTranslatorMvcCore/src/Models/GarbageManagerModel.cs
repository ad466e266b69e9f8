/*
 * Pairs the generated garbage manager model and its companion types with concrete, serializable
 * subclasses that add no members, so each type here only forwards to its generated base. The
 * model's constructor passes the optional start action and perspective straight through, and the
 * base treats null as unset and falls back to defaults when they are read.
 */
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Translator.Mvc.Core.Models.Generated;
    
    [global::System.SerializableAttribute()]
    public class GarbageManagerModel : GarbageManagerModelGenerated
    {
        /// <summary>
        /// Either argument may be null; nothing is checked here.
        /// </summary>
        public GarbageManagerModel(
Nullable<GarbageManagerInitActionEnum> initAction
, Nullable<GarbageManagerPerspectiveEnum> initPerspective
) : 
                base(initAction, initPerspective)
        {
        }
    }
    
    [global::System.SerializableAttribute()]
    public class GarbageManagerModelValueNode : GarbageManagerModelValueNodeGenerated
    {
        public GarbageManagerModelValueNode()
        {
        }
        
        public GarbageManagerModelValueNode(GarbageManagerModel value) : 
                base(value)
        {
        }
    }
    
    [global::System.SerializableAttribute()]
    public class GarbageManagerModelCollection : GarbageManagerModelCollectionGenerated
    {
    }
    
    [global::System.SerializableAttribute()]
    public class GarbageManagerModelValueNodeCollectionValueNode : GarbageManagerModelValueNodeCollectionValueNodeGenerated
    {
    }

    [global::System.SerializableAttribute()]
    public class GarbageManagerModelValidator : GarbageManagerModelValidatorGenerated
    {
    }
}
