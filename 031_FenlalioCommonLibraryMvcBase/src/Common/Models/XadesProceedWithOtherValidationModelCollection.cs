using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Serializable collection type that adds nothing to its generated base; its default
    /// constructor only calls base().
    /// </summary>
    [Serializable]
    /// <summary>
    /// Concrete class for XadesProceedWithOtherValidationModelCollection.
    /// </summary>
    public class XadesProceedWithOtherValidationModelCollection : Generated.XadesProceedWithOtherValidationModelCollectionGenerated
    {
        /// <summary>
        /// Default constructor of XadesProceedWithOtherValidationModelCollection
        /// </summary>
        public XadesProceedWithOtherValidationModelCollection()
        : base()
        {
        }
    }
}
