/*
 * Declares the same five serializable types for the current-month search result set of point
 * activity details: model, value node, collection, collection value node and validator. Each one
 * subclasses the matching Generated type and only forwards its constructors, so properties,
 * validation rules and collection behaviour all come from those bases. A model becomes a value
 * node through the value node's one-argument constructor, while the parameterless constructors
 * create instances with whatever defaults the bases set.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// Model class for model '<see cref="Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.PointActivityDetailSearchCurrentMonthQueryResultSetModelGenerated">PointActivityDetailSearchCurrentMonthQueryResultSetModelGenerated</see>'.
    /// </summary>
    [Serializable]
    public class PointActivityDetailSearchCurrentMonthQueryResultSetModel : PointActivityDetailSearchCurrentMonthQueryResultSetModelGenerated
    {
        /// <summary>
        /// Builds an empty result set model; any default values are set by the generated base.
        /// </summary>
        public PointActivityDetailSearchCurrentMonthQueryResultSetModel()
            : base()
        {
        }
    }
    /// <summary>
    /// ValueNode class for the <see cref="Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PointActivityDetailSearchCurrentMonthQueryResultSetModel">PointActivityDetailSearchCurrentMonthQueryResultSetModel</see> model.
    /// </summary>
    [Serializable]
    public class PointActivityDetailSearchCurrentMonthQueryResultSetModelValueNode : PointActivityDetailSearchCurrentMonthQueryResultSetModelValueNodeGenerated
    {
        public PointActivityDetailSearchCurrentMonthQueryResultSetModelValueNode()
            : base()
        {

        }

        /// <summary>
        /// Passes the model to the generated base unchanged, with no null check of its own, so a
        /// null argument is accepted or rejected by that base.
        /// </summary>
        public PointActivityDetailSearchCurrentMonthQueryResultSetModelValueNode(PointActivityDetailSearchCurrentMonthQueryResultSetModel value)
            : base(value)
        {

        }
    }
    /// <summary>
    /// Collection class of node '<see cref="Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PointActivityDetailSearchCurrentMonthQueryResultSetModel">PointActivityDetailSearchCurrentMonthQueryResultSetModel</see>' nodes.
    /// </summary>
    [Serializable]
    public class PointActivityDetailSearchCurrentMonthQueryResultSetModelCollection : PointActivityDetailSearchCurrentMonthQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Starts an empty collection through the generated base.
        /// </summary>
        public PointActivityDetailSearchCurrentMonthQueryResultSetModelCollection()
            : base()
        {

        }
    }
    /// <summary>
    /// ValueCollection class for the <see cref="Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PointActivityDetailSearchCurrentMonthQueryResultSetModel">PointActivityDetailSearchCurrentMonthQueryResultSetModel</see>.
    /// </summary>
    [Serializable]
    public class PointActivityDetailSearchCurrentMonthQueryResultSetModelValueNodeCollectionValueNode : PointActivityDetailSearchCurrentMonthQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public PointActivityDetailSearchCurrentMonthQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {

        }
    }
    /// <summary>
    /// Model validator '<see cref="Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.PointActivityDetailSearchCurrentMonthQueryResultSetModelValidator">PointActivityDetailSearchCurrentMonthQueryResultSetModelValidator</see>'.
    /// </summary>
    [Serializable]
    public class PointActivityDetailSearchCurrentMonthQueryResultSetModelValidator : PointActivityDetailSearchCurrentMonthQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// Adds no rules of its own, so validation of the result set is whatever the generated
        /// validator defines.
        /// </summary>
        public PointActivityDetailSearchCurrentMonthQueryResultSetModelValidator()
            : base()
        {

        }
    }
}
