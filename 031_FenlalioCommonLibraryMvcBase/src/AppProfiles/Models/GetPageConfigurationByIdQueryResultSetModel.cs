/*
 * Concrete, instantiable classes for the page-configuration query result: the model, its single
 * value node, its plain collection, its collection value node and its validator. Each only adds a
 * public constructor that calls the matching generated base, so all behaviour lives in the
 * generated classes.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    [Serializable]
    public class GetPageConfigurationByIdQueryResultSetModel : GetPageConfigurationByIdQueryResultSetModelGenerated
    {

        #region Constructors

        public GetPageConfigurationByIdQueryResultSetModel() : base()
        {
        }
        #endregion
    }

    [Serializable]
    public class GetPageConfigurationByIdQueryResultSetModelValueNode : GetPageConfigurationByIdQueryResultSetModelValueNodeGenerated
    {
        #region Constructors

        public GetPageConfigurationByIdQueryResultSetModelValueNode() : base()
        { }

        /// <summary>
        /// Wraps an existing model, handing the instance to the generated base unchanged.
        /// </summary>
        public GetPageConfigurationByIdQueryResultSetModelValueNode(GetPageConfigurationByIdQueryResultSetModel value) : base(value) {}

        #endregion
    }

    [Serializable]
    public class GetPageConfigurationByIdQueryResultSetModelCollection : GetPageConfigurationByIdQueryResultSetModelCollectionGenerated
    {
        #region Constructors

        public GetPageConfigurationByIdQueryResultSetModelCollection() : base()
        { }
        #endregion
    }

    /// <summary>
    /// Concrete type for the collection value node, whose items are
    /// GetPageConfigurationByIdQueryResultSetModelValueNode instances.
    /// </summary>
    [Serializable]
    public class GetPageConfigurationByIdQueryResultSetModelValueNodeCollectionValueNode : GetPageConfigurationByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        public GetPageConfigurationByIdQueryResultSetModelValueNodeCollectionValueNode() : base() { }

        #endregion
    }

    /// <summary>
    /// Derives from a generated validator base for this model and adds no rules of its own.
    /// </summary>
    [Serializable]
    public class GetPageConfigurationByIdQueryResultSetModelValidator : GetPageConfigurationByIdQueryResultSetModelValidatorGenerated
    {
        #region Constructors

        public GetPageConfigurationByIdQueryResultSetModelValidator() : base()
        { }

        #endregion
    }
}
