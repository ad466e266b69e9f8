using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public class SentenceGroupManagementModel : SentenceGroupManagementModelGenerated
    {
        #region | Constructor |
        /// <summary>
        /// Default constructor
        /// </summary>
        public SentenceGroupManagementModel(SentenceGroupManagementInitActionEnum? initAction, SentenceGroupManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }

        #endregion
    }

    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public class SentenceGroupManagementModelValueNode : SentenceGroupManagementModelValueNodeGenerated
    {
        #region | Constructor |
        /// <summary>
        /// Default constructor
        /// </summary>
        public SentenceGroupManagementModelValueNode() : base() { }

        /// <summary>
        /// Constructor with underlying value
        /// </summary>
        public SentenceGroupManagementModelValueNode(SentenceGroupManagementModel value) : base(value) { }
        #endregion
    }

    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public class SentenceGroupManagementModelCollection : SentenceGroupManagementModelCollectionGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public SentenceGroupManagementModelCollection() : base() { }
    }

    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public class SentenceGroupManagementModelValueNodeCollectionValueNode : SentenceGroupManagementModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public SentenceGroupManagementModelValueNodeCollectionValueNode() : base() { }
    }

    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public class SentenceGroupManagementModelValidator : SentenceGroupManagementModelValidatorGenerated
    {
    }
}
