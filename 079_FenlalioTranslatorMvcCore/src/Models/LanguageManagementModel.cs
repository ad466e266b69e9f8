using System;

using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{

    /// <summary>
    /// This class stores all the data that resides on the Language Management
    /// </summary>
    [Serializable]
    public class LanguageManagementModel : LanguageManagementModelGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public LanguageManagementModel(
                    LanguageManagementInitActionEnum? initAction,
                    LanguageManagementPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }

        #endregion //Constructors
    }

    /// <summary>
    /// Concrete class to extend with hand-written code; the generated base holds the node wrapping.
    /// </summary>
    [Serializable]
    public class LanguageManagementModelValueNode : LanguageManagementModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public LanguageManagementModelValueNode()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public LanguageManagementModelValueNode(LanguageManagementModel value)
            : base(value)
        {
        }

        #endregion //Constructors
    }

    /// <summary>
    /// Concrete collection of management models with nothing added over its generated base.
    /// </summary>
    [Serializable]
    public class LanguageManagementModelCollection : LanguageManagementModelCollectionGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public LanguageManagementModelCollection()
        {
        }

        #endregion //Constructors

    }

    /// <summary>
    /// Collection value node holding LanguageManagementModelValueNode items, for lists of
    /// management models inside a tree.
    /// </summary>
    [Serializable]
    public class LanguageManagementModelValueNodeCollectionValueNode : LanguageManagementModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public LanguageManagementModelValueNodeCollectionValueNode()
        {
        }

        #endregion //Constructors
    }

    /// <summary>
    /// This class implements the local validation and tree validation logic for the LanguageManagementModel
    /// </summary>
    [Serializable]
    public class LanguageManagementModelValidator : LanguageManagementModelValidatorGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public LanguageManagementModelValidator()
        {
        }
        #endregion //Constructors
    }
}
