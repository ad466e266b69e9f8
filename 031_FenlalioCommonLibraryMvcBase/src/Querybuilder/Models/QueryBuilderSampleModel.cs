/*
 * Supplies the concrete, instantiable classes built on the generated bases: the sample model, its
 * value node, collection, collection value node and validator. Each constructor only forwards to
 * its base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    [Serializable]
    public class QueryBuilderSampleModel : QueryBuilderSampleModelGenerated
    {
        #region Constructors
        /// <summary>
        /// Both enum arguments may be null. The base constructor builds the child nodes and assigns
        /// a QueryBuilderSampleModelValidator.
        /// </summary>
        public QueryBuilderSampleModel(QueryBuilderSampleInitActionEnum? initAction, QueryBuilderSamplePerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
        #endregion
    }

    /// <summary>
    /// A value node holding a <see cref="QueryBuilderSampleModel"/>.
    /// </summary>
    [Serializable]
    public class QueryBuilderSampleModelValueNode : QueryBuilderSampleModelValueNodeGenerated
    {
        /// <summary>
        /// Forwards to the base without supplying a model value.
        /// </summary>
        public QueryBuilderSampleModelValueNode()
            : base()
        {
        }

        public QueryBuilderSampleModelValueNode(QueryBuilderSampleModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// A collection of <see cref="QueryBuilderSampleModel"/> objects.
    /// </summary>
    [Serializable]
    public class QueryBuilderSampleModelCollection : QueryBuilderSampleModelCollectionGenerated
    {
        /// <summary>
        /// Forwards to NodeBase's parameterless constructor.
        /// </summary>
        public QueryBuilderSampleModelCollection()
            : base()
        {
        }
    }

    /// <summary>
    /// A value node holding a collection of <see cref="QueryBuilderSampleModel"/> objects.
    /// </summary>
    [Serializable]
    public class QueryBuilderSampleModelValueNodeCollectionValueNode : QueryBuilderSampleModelValueNodeCollectionValueNodeGenerated
    {
        public QueryBuilderSampleModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }

    /// <summary>
    /// Created by the base model constructor. It adds no checks to the generated OnValidate, which
    /// returns true.
    /// </summary>
    [Serializable]
    public class QueryBuilderSampleModelValidator : QueryBuilderSampleModelValidatorGenerated
    {
        public QueryBuilderSampleModelValidator()
            : base()
        {
        }
    }
}
