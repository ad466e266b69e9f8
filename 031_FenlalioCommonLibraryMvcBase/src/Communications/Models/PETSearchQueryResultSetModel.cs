/*
 * Provides the concrete, instantiable classes for the search result row: model, value node,
 * collection, value-node collection and validator. Each derives from the abstract generated base
 * of the matching name. None adds behavior, so the fields, dirty tracking and always-true
 * validation come from the generated classes. The generated model constructor creates the
 * validator declared here, and the value-node collection base names the value node declared here
 * as its element type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class PETSearchQueryResultSetModel : Generated.PETSearchQueryResultSetModelGenerated
    {
	}

    /// <summary>
    /// Auto-generated ValueNode class for type PETSearchQueryResultSetModelValueNode.
    /// </summary>
    [Serializable]
    public class PETSearchQueryResultSetModelValueNode : Generated.PETSearchQueryResultSetModelValueNodeGenerated
    {
        public PETSearchQueryResultSetModelValueNode()
            : base()
        {
        }
        /// <summary>
        /// Passes the wrapped model straight to the generated base.
        /// </summary>
        public PETSearchQueryResultSetModelValueNode(PETSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Auto-generated collection class for type PETSearchQueryResultSetModelCollection.
    /// </summary>
    [Serializable]
    public class PETSearchQueryResultSetModelCollection : Generated.PETSearchQueryResultSetModelCollectionGenerated
    {
        public PETSearchQueryResultSetModelCollection() : base()
        {
        }
    }

    /// <summary>
    /// Auto-generated ValueNode Collection class for type PETSearchQueryResultSetModelValueNodeCollectionValueNode.
    /// </summary>
    [Serializable]
    public class PETSearchQueryResultSetModelValueNodeCollectionValueNode : Generated.PETSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public PETSearchQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }

    /// <summary>
	/// Class defining validation rules for PETSearchQueryResultSetModelValidator.
	/// </summary>
    [Serializable]
    public class PETSearchQueryResultSetModelValidator : Generated.PETSearchQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// The generated model constructor creates this validator, so rules added to this class
        /// apply to every model instance.
        /// </summary>
        public PETSearchQueryResultSetModelValidator()
            : base()
        {
        }
	}
}
