/*
 * Gives concrete types to the generated refresh-context classes: the model with its optional
 * initial action and perspective, its value node, a collection, a collection value node and the
 * validator. Each one only forwards to its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class RefreshContextModel : RefreshContextModelGenerated
    {
        /// <summary>
        /// Either argument may be null. InitAction then returns ReloadSession and stores it on
        /// first read, while CurrentPerspective returns Default without storing it.
        /// </summary>
        public RefreshContextModel(
                RefreshContextInitActionEnum? initAction, 
                RefreshContextPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {

        }
    }
    [Serializable]
    public class RefreshContextModelValueNode : RefreshContextModelValueNodeGenerated
    {
        public RefreshContextModelValueNode()
            : base()
        {
        }
        public RefreshContextModelValueNode(RefreshContextModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class RefreshContextModelCollection : RefreshContextModelCollectionGenerated
    {
        public RefreshContextModelCollection()
            : base()
        {
        }
    }

    [Serializable]
    public class RefreshContextModelValueNodeCollectionValueNode : RefreshContextModelValueNodeCollectionValueNodeGenerated
    {
        public RefreshContextModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }

    /// <summary>
    /// The generated base validator returns true from OnValidate for every node.
    /// </summary>
    [Serializable]
    public class RefreshContextModelValidator : RefreshContextModelValidatorGenerated
    {
        public RefreshContextModelValidator()
            : base()
        {
        }
    }
}
