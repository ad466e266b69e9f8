/*
 * Declares the serializable types for the point activity detail model: the model, a value node
 * wrapping it, a collection, a value node over that collection, and a validator. Each class
 * derives from its Generated counterpart and adds nothing beyond constructors that forward to the
 * base, so all behaviour lives in the base types. Every class carries Serializable because the
 * runtime checks that attribute on each type in a hierarchy, so a new subclass here needs it too.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// Model class for model '<see cref="Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.PointActivityDetailModelGenerated">PointActivityDetailModelGenerated</see>'.
    /// </summary>
    [Serializable]
    public class PointActivityDetailModel : PointActivityDetailModelGenerated
    {
        /// <summary>
        /// The parameterless constructor stays public so code that creates instances without
        /// arguments, such as a model binder, can build this type.
        /// </summary>
        public PointActivityDetailModel()
            : base()
        {
        }
    }
    /// <summary>
    /// ValueNode class for the <see cref="Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PointActivityDetailModel">PointActivityDetailModel</see> model.
    /// </summary>
    [Serializable]
    public class PointActivityDetailModelValueNode : PointActivityDetailModelValueNodeGenerated
    {
        public PointActivityDetailModelValueNode()
            : base()
        {

        }

        /// <summary>
        /// Hands the given model straight to the generated base with no null check, so a null model
        /// is handled by that base.
        /// </summary>
        public PointActivityDetailModelValueNode(PointActivityDetailModel value)
            : base(value)
        {

        }
    }
    /// <summary>
    /// Collection class of node '<see cref="Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PointActivityDetailModel">PointActivityDetailModel</see>' nodes.
    /// </summary>
    [Serializable]
    public class PointActivityDetailModelCollection : PointActivityDetailModelCollectionGenerated
    {
        public PointActivityDetailModelCollection()
            : base()
        {

        }
    }
    /// <summary>
    /// ValueCollection class for the <see cref="Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PointActivityDetailModel">PointActivityDetailModel</see>.
    /// </summary>
    [Serializable]
    public class PointActivityDetailModelValueNodeCollectionValueNode : PointActivityDetailModelValueNodeCollectionValueNodeGenerated
    {
        public PointActivityDetailModelValueNodeCollectionValueNode()
            : base()
        {

        }
    }
    /// <summary>
    /// Model validator '<see cref="Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PointActivityDetailModelValidator">PointActivityDetailModelValidator</see>'.
    /// </summary>
    [Serializable]
    public class PointActivityDetailModelValidator : PointActivityDetailModelValidatorGenerated
    {
        public PointActivityDetailModelValidator()
            : base()
        {

        }
    }
}
