/*
 * Concrete classes for the point-activity-detail query result row, each matching a generated base
 * with a public constructor and nothing else. The generated model constructor creates a
 * GetPointActivityDetailByCompanyCodeQueryResultSetModelValidator, so that validator's generated
 * OnValidate, which accepts every row, is what runs for each model.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    [Serializable]
    public class GetPointActivityDetailByCompanyCodeQueryResultSetModel : GetPointActivityDetailByCompanyCodeQueryResultSetModelGenerated
    {

        #region Constructors

        /// <summary>
        /// Calling base() builds and registers all seven value nodes and the validator.
        /// </summary>
        public GetPointActivityDetailByCompanyCodeQueryResultSetModel() : base()
        {
        }
        #endregion
    }

    [Serializable]
    public class GetPointActivityDetailByCompanyCodeQueryResultSetModelValueNode : GetPointActivityDetailByCompanyCodeQueryResultSetModelValueNodeGenerated
    {
        #region Constructors

        public GetPointActivityDetailByCompanyCodeQueryResultSetModelValueNode() : base()
        { }

        /// <summary>
        /// Wraps an existing row model in a value node without copying or checking it here.
        /// </summary>
        public GetPointActivityDetailByCompanyCodeQueryResultSetModelValueNode(GetPointActivityDetailByCompanyCodeQueryResultSetModel value) : base(value) {}

        #endregion
    }

    [Serializable]
    public class GetPointActivityDetailByCompanyCodeQueryResultSetModelCollection : GetPointActivityDetailByCompanyCodeQueryResultSetModelCollectionGenerated
    {
        #region Constructors

        public GetPointActivityDetailByCompanyCodeQueryResultSetModelCollection() : base()
        { }
        #endregion
    }

    [Serializable]
    public class GetPointActivityDetailByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : GetPointActivityDetailByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// The item type of this collection value node is
        /// GetPointActivityDetailByCompanyCodeQueryResultSetModelValueNode.
        /// </summary>
        public GetPointActivityDetailByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode() : base() { }

        #endregion
    }

    [Serializable]
    public class GetPointActivityDetailByCompanyCodeQueryResultSetModelValidator : GetPointActivityDetailByCompanyCodeQueryResultSetModelValidatorGenerated
    {
        #region Constructors

        /// <summary>
        /// Adds no checks to the generated OnValidate.
        /// </summary>
        public GetPointActivityDetailByCompanyCodeQueryResultSetModelValidator() : base()
        { }

        #endregion
    }
}
