/*
 * Defines the abstract base of a report-sending model. It is a tree node holding five string value
 * nodes for title, detail, stack trace, page id and current URL, along with an init action and a
 * perspective. The constructor stores the two optional settings and names the node. It then
 * creates each child value node, attaches it with AddChildNode, and assigns a
 * SendReportModelValidator. IsDirty combines the base flag with the flags of all five children, so
 * the model reports dirty as soon as the base or any one child does.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
	/// <summary>
    /// Model SendReportModelGenerated
	/// <br />More info on Fluent-GUI.guientities.Models.SendReportModel.xml
	/// </summary>
	[Serializable()]
    public abstract partial class SendReportModelGenerated : MVCInstanceModelBase
    {
        #region Perspectives

        /// <summary>
        /// Null means no perspective was chosen. The getter then returns Default without storing
        /// it, so the field stays null until a value is set.
        /// </summary>
        private SendReportPerspectiveEnum? _enumCurrentPerspective = null;
        public SendReportPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                    return SendReportPerspectiveEnum.Default;
                else
                    return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        #endregion

        #region Init

        /// <summary>
        /// Null means no init action was given, either from the constructor or later.
        /// </summary>
        private SendReportInitActionEnum? _initAction;
        public SendReportInitActionEnum InitAction
        {
			get
			{
                // Unlike CurrentPerspective, this getter writes Index into the field on the first
                // read that finds null. For example, a model built with initAction null stores
                // Index here the first time InitAction is read.
                if (!_initAction.HasValue)
                    _initAction = SendReportInitActionEnum.Index;                    

				return _initAction.Value;
			}
            set
            {
                _initAction = value;
            }
        }
        
        #endregion

        #region ValueNode Creation

        #region Properties

        /// <summary>
        /// The five value node fields are filled once by the constructor. The protected setters
        /// only swap the field; they do not call AddChildNode, so a replacement node is not
        /// registered as a child.
        /// </summary>
        private StringValueNode _title;
        /// <summary>
        /// Model Title
        /// </summary>
        public virtual StringValueNode Title
        {
            get { return _title; }
            protected set { _title = value; }
        }

        private StringValueNode _detail;
        /// <summary>
        /// Model Detail
        /// </summary>
        public virtual StringValueNode Detail
        {
            get { return _detail; }
            protected set { _detail = value; }
        }

        private StringValueNode _stackTrace;
        /// <summary>
        /// Model StackTrace
        /// </summary>
        public virtual StringValueNode StackTrace
        {
            get { return _stackTrace; }
            protected set { _stackTrace = value; }
        }

        private StringValueNode _pageId;
        /// <summary>
        /// Model PageId
        /// </summary>
        public virtual StringValueNode PageId
        {
            get { return _pageId; }
            protected set { _pageId = value; }
        }

        private StringValueNode _currentUrl;
        /// <summary>
        /// Model CurrentUrl
        /// </summary>
        public virtual StringValueNode CurrentUrl
        {
            get { return _currentUrl; }
            protected set { _currentUrl = value; }
        }

		#endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Either argument may be null: a null init action becomes Index on the first read of
        /// InitAction, and a null perspective reads as Default. All five children must be created
        /// here, because IsDirty dereferences their fields directly.
        /// </summary>
        public SendReportModelGenerated(SendReportInitActionEnum? initAction, SendReportPerspectiveEnum? initPerspective)
            : base()
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;

			// Identifier
            this.NodeId = new NodeIdentifier() { Name = "SendReportModel", Owner = this };

			
            #region ValueNode Instantiation
            // Title        
            this.Title = new StringValueNode();
            // AddChild
            this.AddChildNode(this.Title);
            // Detail        
            this.Detail = new StringValueNode();
            // AddChild
            this.AddChildNode(this.Detail);
            // StackTrace        
            this.StackTrace = new StringValueNode();
            // AddChild
            this.AddChildNode(this.StackTrace);
            // PageId        
            this.PageId = new StringValueNode();
            // AddChild
            this.AddChildNode(this.PageId);
            // CurrentUrl        
            this.CurrentUrl = new StringValueNode();
            // AddChild
            this.AddChildNode(this.CurrentUrl);
            #endregion

            // Register the Validator for this particular instance
            this.Validator = new SendReportModelValidator();

            
        }

        #endregion

		#region IsDirty

        public override bool IsDirty
        {
            get
            {
                // True when the base or any of the five children is dirty. For example, if only
                // Detail changed, the check stops at _detail and returns true.
                return base.IsDirty                       
            || this._title.IsDirty
            || this._detail.IsDirty
            || this._stackTrace.IsDirty
            || this._pageId.IsDirty
            || this._currentUrl.IsDirty;
            }
        }

        #endregion
	}
}
