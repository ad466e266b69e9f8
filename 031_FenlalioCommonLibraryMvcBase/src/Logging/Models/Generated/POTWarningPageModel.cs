/*
 * Defines a page-level instance model with an initial action, a current perspective and one tree
 * child, MaxResults. The constructor stores the nullable enum arguments, gives the node a fixed
 * name identifier owned by itself, registers MaxResults, and attaches a validator that accepts
 * every model. The enum properties sit outside both the child list and the dirty check.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
	[Serializable]
	public abstract class POTWarningPageModelGenerated : MVCInstanceModelBase
	{
		private POTWarningPageInitActionEnum? _initAction = null;
		public POTWarningPageInitActionEnum InitAction
		{
			get
			{
				// Unlike CurrentPerspective, the default is written back: for a model built with
				// null, the first read stores Index in the field.
				if (!_initAction.HasValue)
					_initAction = POTWarningPageInitActionEnum.Index;
				return _initAction.Value;
			}
			set { _initAction = value; }
		}
		
		private POTWarningPagePerspectiveEnum? _enumCurrentPerspective = null;
		public POTWarningPagePerspectiveEnum CurrentPerspective
		{
			get
			{
				// Default is returned but not stored, so the field stays null until a value is
				// set.
				if (!_enumCurrentPerspective.HasValue)
					return POTWarningPagePerspectiveEnum.Default;
				return _enumCurrentPerspective.Value;
			}
			set { _enumCurrentPerspective = value; }
		}
		
		private Int32ValueNode _maxResults;
		public virtual Int32ValueNode MaxResults
		{
			get { return _maxResults; }
			protected set { _maxResults = value; }
		}
		
		public override bool IsDirty
		{
			get
			{
				// Only MaxResults is checked beside the base, so setting InitAction or
				// CurrentPerspective does not make this getter true.
				return base.IsDirty || _maxResults.IsDirty;
			}
		}
		
		public POTWarningPageModelGenerated(POTWarningPageInitActionEnum? initAction, POTWarningPagePerspectiveEnum? initPerspective) : 
				base()
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			var nodeId = new NodeIdentifier();
			// A fixed name identifier owned by this instance, which neither search model sets.
			nodeId.Name = "POTWarningPageModel";
			nodeId.Owner = this;
			NodeId = nodeId;
			MaxResults = new Int32ValueNode();
			this.AddChildNode(MaxResults);
		
			Validator = new POTWarningPageModelValidator();
		}
	}
	
	[Serializable]
	public abstract class POTWarningPageModelValidatorGenerated : NodeValidator<Fenlalio.CommonLibrary.MvcBase.Logging.Models.POTWarningPageModel>
	{
		/// <summary>
		/// Always returns true, so no rule is applied to MaxResults.
		/// </summary>
		protected override bool OnValidate(Fenlalio.CommonLibrary.MvcBase.Logging.Models.POTWarningPageModel node)
		{
			bool retval = true;
			
			return retval;
		}
		
		protected POTWarningPageModelValidatorGenerated() : 
				base()
		{
		}
	}
	
	[Serializable]
	public abstract class POTWarningPageModelValueNodeGenerated : MVCModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Logging.Models.POTWarningPageModel>
	{
		public POTWarningPageModelValueNodeGenerated() : 
				base()
		{
		}
		
		public POTWarningPageModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.Logging.Models.POTWarningPageModel value) : 
				base(value)
		{
		}
	}
	
	[Serializable]
	public abstract class POTWarningPageModelCollectionGenerated : NodeBase<Fenlalio.CommonLibrary.MvcBase.Logging.Models.POTWarningPageModel>
	{
		protected POTWarningPageModelCollectionGenerated() : 
				base()
		{
		}
	}
	
	[Serializable]
	public abstract class POTWarningPageModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Logging.Models.POTWarningPageModelValueNode, Fenlalio.CommonLibrary.MvcBase.Logging.Models.POTWarningPageModel>
	{
		protected POTWarningPageModelValueNodeCollectionValueNodeGenerated() : 
				base()
		{
		}
	}
}
