namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// This is a generated class. Add your custom code in the user file that this class derives from.
    /// </summary>
    [Serializable]
    public abstract class Test_TabModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no initial action was supplied; the getter then falls back to Index.
        /// </summary>
        private Test_TabInitActionEnum? _initAction = null;
        /// <summary>
        /// Initial action.
        /// </summary>
        public Test_TabInitActionEnum InitAction
        {
            get
            {
                if (_initAction == null)
                {
                    // The Index fallback is stored on first read, so later reads return the same
                    // value without rechecking.
                    _initAction = Test_TabInitActionEnum.Index;
                }

                return _initAction.Value;
            }
            set { _initAction = value; }
        }

        private Test_TabPerspectiveEnum? _enumCurrentPerspective = default(Test_TabPerspectiveEnum?);

        /// <summary>
        /// Gets or sets the current perspective.
        /// </summary>
        /// <value>
        /// The current perspective.
        /// </value>
        public Test_TabPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (_enumCurrentPerspective == null)
                {
                    // Unlike InitAction, the Default fallback is not stored, so the field stays
                    // null until set.
                    return Test_TabPerspectiveEnum.Default;
                }

                    return _enumCurrentPerspective.Value;
            }

            set { _enumCurrentPerspective = value; }
        }

        /// <summary>
        /// Child node.
        /// </summary>
        private StringValueNode _step1Text;

        /// <summary>
        /// Child node.
        /// </summary>
        private StringValueNode _step2Text;

        /// <summary>
        /// Child node.
        /// </summary>
        private StringValueNode _tabsManagerTabId;

        /// <summary>
        /// Child node.
        /// </summary>
        private StringValueNodeCollection _tabsManagerAllTabIds;

    
        /// <summary>
        /// Gets or sets the Step1Text.
        /// </summary>
        public virtual StringValueNode Step1Text 
        {
            get { return _step1Text; }
            protected set { _step1Text = value; }
        }
    
        /// <summary>
        /// Gets or sets the Step2Text.
        /// </summary>
        public virtual StringValueNode Step2Text 
        {
            get { return _step2Text; }
            protected set { _step2Text = value; }
        }
    
        /// <summary>
        /// Gets or sets the TabsManagerTabId.
        /// </summary>
        public virtual StringValueNode TabsManagerTabId 
        {
            get { return _tabsManagerTabId; }
            // This setter is public, unlike the step text setters, so callers can replace the tab
            // id node.
            set { _tabsManagerTabId = value; }
        }
    
        /// <summary>
        /// Gets or sets the TabsManagerAllTabIds.
        /// </summary>
        public virtual StringValueNodeCollection TabsManagerAllTabIds 
        {
            get { return _tabsManagerAllTabIds; }
            set { _tabsManagerAllTabIds = value; }
        }


        /// <summary>
        /// Gets a value indicating whether this instance is dirty.
        /// This instance is dirty, when it has been marked dirty or if one of its children are dirty.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </value>
        public override bool IsDirty
        {
            get    
            {
                // TabsManagerTabId is not part of the dirty check, and it is never created in the
                // constructor, so it is null until assigned.
                return
                    base.IsDirty ||
                    _step1Text.IsDirty ||
                    _step2Text.IsDirty ||
                    _tabsManagerAllTabIds.IsDirty;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="Test_TabModelGenerated"/> class.
        /// </summary>
        public Test_TabModelGenerated(Test_TabInitActionEnum? initAction, Test_TabPerspectiveEnum? initPerspective)
        {
            // Nullable arguments are kept as given; the property getters supply the Index and
            // Default fallbacks.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The node identifier names this model and points back to it as owner for lookups in
            // the tree.
            NodeId = new NodeIdentifier
            {
                Name = "Test_TabModel",
                Owner = this
            };
            Step1Text = new StringValueNode();
            this.AddChildNode(Step1Text);

            Step2Text = new StringValueNode();
            this.AddChildNode(Step2Text);

            // Every child read by IsDirty is created here; skipping one would make IsDirty throw.
            TabsManagerAllTabIds = new StringValueNodeCollection();
            this.AddChildNode(TabsManagerAllTabIds);

            Validator = new Test_TabModelValidator(); 
        }
    }
}
