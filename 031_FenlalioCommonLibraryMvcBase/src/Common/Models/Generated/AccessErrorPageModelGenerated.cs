/*
 * Generated base of the access error page model. It names the node, attaches a single string child
 * ReturnPage, sets the validator, and supplies defaults for the initial action and perspective.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	/// <summary>
	/// Model definition class
	/// </summary>
	[Serializable]
	public abstract class AccessErrorPageModelGenerated : MVCInstanceModelBase
	{
		// Context representation 
		private StringValueNode _returnPage = null;

		// Constructors
		public AccessErrorPageModelGenerated(AccessErrorPageInitActionEnum? initAction, AccessErrorPagePerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			this.NodeId = new NodeIdentifier() { Name = "AccessErrorPageModel", Owner = this };


			// ReturnPage must be created here because IsDirty reads it without a null check;
			// adding it as a child places it in the model tree.
			ReturnPage = new StringValueNode();
            this.AddChildNode(ReturnPage);


			Validator = new AccessErrorPageModelValidator();
		}
		private AccessErrorPageInitActionEnum? _initAction = null;
		public AccessErrorPageInitActionEnum InitAction
		{
			get
			{
				if (!(_initAction.HasValue))
				{
					// A missing initial action is written back as Index on first read, so later
					// reads return the stored value.
					_initAction = AccessErrorPageInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set { _initAction = value; }
		}

		private AccessErrorPagePerspectiveEnum? _enumCurrentPerspective = null;
		public AccessErrorPagePerspectiveEnum CurrentPerspective
		{
			get 
			{
				if (!(_enumCurrentPerspective.HasValue))
				{
					// Unlike InitAction, a missing perspective reports Default without storing it,
					// so the field stays null.
					return AccessErrorPagePerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value; 
			}
			set { _enumCurrentPerspective = value; }
		}
		
		// Accessors
		public virtual StringValueNode ReturnPage
		{
			get { return _returnPage; }
			protected set { _returnPage = value; }
		}


		public override bool IsDirty
		{
			get
			{
				// The model counts as changed when either the base or the ReturnPage child is
				// dirty.
				return base.IsDirty || ReturnPage.IsDirty;
			}
		}
	}
}
