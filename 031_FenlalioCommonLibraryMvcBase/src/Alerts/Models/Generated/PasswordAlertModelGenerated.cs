/*
 * Builds the abstract bases for the password alert model: a tree node holding a redirect URL and a
 * day count as child value nodes, plus its validator, single-value wrapper and collection bases.
 * The model constructor first stores the nullable initial action and perspective. It then names
 * the node, creates both child nodes and registers each one with AddChildNode, and attaches the
 * concrete validator. The model's dirty state combines the base model's state with that of both
 * children.
 */
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Linq.Expressions;
using System.Web;


namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
    [Serializable]
    public abstract class PasswordAlertModelGenerated : MVCInstanceModelBase
    {

    #region Fields

        /// <summary>
        /// Stays null until assigned; the InitAction getter fills it on first read.
        /// </summary>
        private PasswordAlertInitActionEnum? _initAction;
        private StringValueNode _redirectUrl;
        private Int32ValueNode _daysLeft;
        #endregion

        #region Properties

        public PasswordAlertInitActionEnum InitAction
        {
            get
            {
                // The first read with no value stores Index, so later reads return that stored
                // value.
                if (!_initAction.HasValue)
                    _initAction = PasswordAlertInitActionEnum.Index;
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        
        public PasswordAlertPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the Default fallback is returned without being stored, so the
                // field stays null until something assigns it.
                if(!_enumCurrentPerspective.HasValue)
                    return PasswordAlertPerspectiveEnum.Default;

                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        
        public virtual StringValueNode RedirectUrl
        {
            get { return _redirectUrl; }
            protected set { _redirectUrl = value; }
        }
    
        public virtual Int32ValueNode DaysLeft
        {
            get { return _daysLeft; }
            protected set { _daysLeft = value; }
        }

        public override bool IsDirty
        {
            get
            {
                // True if the base model or either child has changes, so editing only DaysLeft
                // marks the whole model dirty.
                return base.IsDirty || _redirectUrl.IsDirty || _daysLeft.IsDirty;
            }
        }

        private PasswordAlertPerspectiveEnum? _enumCurrentPerspective = null;
        #endregion

        #region Constructors

        /// <summary>
        /// Both arguments may be null; the getters then supply Index and Default.
        /// </summary>
        public PasswordAlertModelGenerated(PasswordAlertInitActionEnum? initAction, PasswordAlertPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
        
            // Owner links the identifier back to this model instance.
            NodeId = new NodeIdentifier { Name = "PasswordAlertModel", Owner = this };

            RedirectUrl = new StringValueNode();
            AddChildNode(RedirectUrl);
        
            DaysLeft = new Int32ValueNode();
            AddChildNode(DaysLeft);
        
            // The validator is the concrete subclass, whose inherited OnValidate accepts every
            // model.
            Validator = new PasswordAlertModelValidator();

        }
        #endregion

    }

    [Serializable]
    public abstract class PasswordAlertModelValidatorGenerated : NodeValidator<PasswordAlertModel>
    {

        protected override bool OnValidate(PasswordAlertModel node)
        {
            // No checks follow, so this returns true for every node unless a subclass overrides
            // OnValidate.
            bool ret = true;

        
            return ret;
        }
    }

    [Serializable]
    public abstract class PasswordAlertModelValueNodeGenerated : MVCModelValueNodeBase<PasswordAlertModel>
    {
        #region Constructors
        public PasswordAlertModelValueNodeGenerated()
            :
            base()
        {
        }
    
        /// <summary>
        /// Wraps an existing model as the node's value.
        /// </summary>
        public PasswordAlertModelValueNodeGenerated(PasswordAlertModel value)
            :
            base(value)
        {
        }
        #endregion
    }  

    [Serializable]
    public abstract class PasswordAlertModelCollectionGenerated : NodeBase<PasswordAlertModel>
    {
        #region Constructors

        #endregion
    }  

    [Serializable]
    public abstract class PasswordAlertModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PasswordAlertModelValueNode, PasswordAlertModel>
    {
        #region Constructors

        #endregion
    }  
}
