/*
 * Concrete collection value node for XadesProceedWithOtherValidationModel. Its only member is a
 * parameterless constructor that calls the generated base, so every behaviour is inherited and new
 * members belong here, not in the generated class.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    /// <summary>
    /// Concrete class for XadesProceedWithOtherValidationModelValueNodeCollectionValueNode.
    /// </summary>
    public class XadesProceedWithOtherValidationModelValueNodeCollectionValueNode : Generated.XadesProceedWithOtherValidationModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Default constructor of XadesProceedWithOtherValidationModelValueNodeCollectionValueNode
        /// </summary>
        public XadesProceedWithOtherValidationModelValueNodeCollectionValueNode()
        : base()
        {
        }
    }
}
