using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{

    #region RefreshContextModelGenerated

    /// <summary>
    /// Model for a session context refresh. It carries an optional initial action and perspective,
    /// and defaults both when they are unset.
    /// </summary>
    [Serializable]
    public abstract class RefreshContextModelGenerated : MVCInstanceModelBase 
    {
        #region Constructors
        /// <summary>
        /// Constructs a new instance of the <see cref="RefreshContextModelGenerated"/> class
        /// with the given initial action and perspective.
        /// </summary>
        public RefreshContextModelGenerated( RefreshContextInitActionEnum? initAction, RefreshContextPerspectiveEnum? initPerspective ) : base()
        {
            // The nullable fields keep "not given" apart from an explicit choice until a getter
            // supplies the default.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // Fixed node name used to identify this model within the tree.
            this.NodeId = new NodeIdentifier() { Name = "RefreshContextModel", Owner = this };
            Validator = new RefreshContextModelValidator();
        }
        #endregion

        #region Obtaining related members

        #region Related on initialization
        
		// Base
		private RefreshContextInitActionEnum? _initAction = null;
		private RefreshContextPerspectiveEnum? _enumCurrentPerspective = null;


		/// <summary>
        /// Gets or sets the initialization action; defaults to reloading the session.
        /// </summary>
        
        public RefreshContextInitActionEnum InitAction
        {
            // The first read of an unset action stores ReloadSession, so later reads return the
            // same value even if the default is changed elsewhere.
            get
            {
                if (!this._initAction.HasValue)
                    this._initAction = RefreshContextInitActionEnum.ReloadSession;
                return this._initAction.Value;
            }
            set
            {
                this._initAction = value;
            }
        }

        /// <summary>
        /// Gets or sets the current perspective.
        /// </summary>
        /// <value>
        /// The current perspective.
        /// </value>
        
        public RefreshContextPerspectiveEnum CurrentPerspective
        {
            // Unlike InitAction, an unset perspective returns Default without storing it, so the
            // field stays null until it is set.
            get
            {
                if (!this._enumCurrentPerspective.HasValue)
                    return RefreshContextPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        #endregion


        #endregion


        #region IModel members

        /// <summary>
        /// Gets a value indicating whether this instance is dirty.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </value>
        public override bool IsDirty
        {
            // No child nodes are registered, so dirtiness comes only from the base model.
            get
            {
                bool isDirty = base.IsDirty;
                
                return isDirty;
            }
        }

		#endregion
    }

    #endregion

    #region RefreshContextModelValidatorGenerated

    /// <summary>
    /// Validator that has no rules of its own yet, so every RefreshContextModel passes.
    /// </summary>
    [Serializable]
    public abstract class RefreshContextModelValidatorGenerated : NodeValidator<RefreshContextModel>
    {
        /// <summary>
        /// Called when an instance of <see cref="RefreshContextModel" /> is being validated.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>
        /// boolean result
        /// </returns>
        protected override bool OnValidate( RefreshContextModel node )
        {
            // Starts out valid and no checks follow, so the result is always true.
            bool isValid = true;
            return isValid;
        }
    }

    #endregion

    #region RefreshContextModelValueNodeGenerated
    
    /// <summary>
    /// Tree value node wrapping a RefreshContextModel.
    /// </summary>
    [Serializable]
    public abstract class RefreshContextModelValueNodeGenerated : MVCModelValueNodeBase<RefreshContextModel>
    {
        public RefreshContextModelValueNodeGenerated()
            : base()
        {
        }
        public RefreshContextModelValueNodeGenerated(RefreshContextModel value)
            : base(value)
        {
        }
    }
    #endregion

    #region RefreshContextModelCollectionGenerated

    /// <summary>
    /// Collection node typed to RefreshContextModel.
    /// </summary>
    [Serializable]
    public abstract class RefreshContextModelCollectionGenerated : NodeBase<RefreshContextModel>
    {
    }
    #endregion

    #region RefreshContextModelValueNodeCollectionValueNodeGenerated
    /// <summary>
    /// Collection of RefreshContextModel value nodes.
    /// </summary>
    [Serializable]
    public abstract class RefreshContextModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RefreshContextModelValueNode, RefreshContextModel>
    {
    }
    #endregion
}
