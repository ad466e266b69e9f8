/*
 * Defines the abstract bases behind the user-profile search result row types. The model base holds
 * five value nodes: an id, a description, a default-profile flag with its text form, and a main
 * profile name. Its constructor creates and attaches each node, and the model reports itself dirty
 * when its base or any node is dirty. The validator base accepts every model, and the value-node
 * and collection bases only fix the generic arguments of library types.
 */
using System;
using System.ComponentModel;
using System.Web.Routing;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Linq.Expressions;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    /// <summary>
    /// Each property is virtual with a protected setter, so only this class and its subclasses can
    /// swap a node; the getters return the stored node instance itself.
    /// </summary>
    [Serializable]
    public abstract class ApplicationUserProfileSearchQueryResultSetModelGenerated
        : MVCModelBase
    {
        //
        // Private Tree Fields
        //
        private Int64ValueNode _id;
        private StringValueNode _description;
        private BooleanValueNode _isDefaultProfile;
        private StringValueNode _isDefaultProfileText;
        private StringValueNode _mainApplicationProfileName;

        //
        // Public Tree Properties
        //
        public virtual Int64ValueNode Id
        {
            get
            {
                return _id;
            }
            protected set
            {
                _id = value;
            }
        }

        public virtual StringValueNode Description
        {
            get
            {
                return _description;
            }
            protected set
            {
                _description = value;
            }
        }

        public virtual BooleanValueNode IsDefaultProfile
        {
            get
            {
                return _isDefaultProfile;
            }
            protected set
            {
                _isDefaultProfile = value;
            }
        }

        public virtual StringValueNode IsDefaultProfileText
        {
            get
            {
                return _isDefaultProfileText;
            }
            protected set
            {
                _isDefaultProfileText = value;
            }
        }

        public virtual StringValueNode MainApplicationProfileName
        {
            get
            {
                return _mainApplicationProfileName;
            }
            protected set
            {
                _mainApplicationProfileName = value;
            }
        }

        /// <summary>
        /// Short-circuits on the first dirty part, checking the base first; the leading false only
        /// lets every clause start with ||. The fields are read directly, so a node set to null
        /// through a protected setter would make this throw a NullReferenceException.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return false
                    || base.IsDirty
                    || _id.IsDirty
                    || _description.IsDirty
                    || _isDefaultProfile.IsDirty
                    || _isDefaultProfileText.IsDirty
                    || _mainApplicationProfileName.IsDirty;
            }
        }

        /// <summary>
        /// Each node is stored through its property before it is passed to AddChildNode, so the
        /// field and the child list hold the same instance; calling AddChildNode before the
        /// assignment would pass null.
        /// </summary>
        public ApplicationUserProfileSearchQueryResultSetModelGenerated()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);

            Description = new StringValueNode();
            AddChildNode(Description);

            IsDefaultProfile = new BooleanValueNode();
            AddChildNode(IsDefaultProfile);

            IsDefaultProfileText = new StringValueNode();
            AddChildNode(IsDefaultProfileText);

            MainApplicationProfileName = new StringValueNode();
            AddChildNode(MainApplicationProfileName);

            // Uses the concrete validator subclass, which adds no rules, so OnValidate below alone
            // decides validity.
            Validator = new ApplicationUserProfileSearchQueryResultSetModelValidator();
        }
    }

    //
    // Validator Base class
    // 
    [Serializable]
    public abstract class ApplicationUserProfileSearchQueryResultSetModelValidatorGenerated
        : MvcLib.TreeModel.NodeValidator<ApplicationUserProfileSearchQueryResultSetModel>
    {
        /// <summary>
        /// Starts at true and performs no checks, so every model passes, including one whose nodes
        /// are all empty.
        /// </summary>
        protected override bool OnValidate(ApplicationUserProfileSearchQueryResultSetModel node)
        {
            var retval = true;

            return retval;
        }
    }

    //
    // Value Node base class
    // 
    [Serializable]
    public abstract class ApplicationUserProfileSearchQueryResultSetModelValueNodeGenerated
        : MVCModelValueNodeBase<ApplicationUserProfileSearchQueryResultSetModel>
    {
        public ApplicationUserProfileSearchQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Hands the model to the library base unchanged, with no copy or check made here.
        /// </summary>
        public ApplicationUserProfileSearchQueryResultSetModelValueNodeGenerated(ApplicationUserProfileSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }

    //
    // Model Collection Strongly Typed base class
    // 
    [Serializable]
    public abstract class ApplicationUserProfileSearchQueryResultSetModelCollectionGenerated
        : MvcLib.TreeModel.NodeBase<ApplicationUserProfileSearchQueryResultSetModel>
    {
    }

    //
    // Value Node Collection Strongly Typed base class
    // 
    [Serializable]
    public abstract class ApplicationUserProfileSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
        : MVCModelValueNodeCollectionBase<ApplicationUserProfileSearchQueryResultSetModelValueNode, ApplicationUserProfileSearchQueryResultSetModel>
    {
    }
}
