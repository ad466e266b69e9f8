/*
 * Abstract Serializable base for the import/export configuration display model. It keeps an
 * initial action and perspective, owns two child value nodes, one for the configuration shown and
 * one for the mapping grid page number, and attaches its validator. The constructor registers both
 * children, and IsDirty combines the base flag with theirs.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated 
{
	[Serializable]
	public abstract class ImpExpConfigDisplayModelGenerated : MVCInstanceModelBase
	{
		private System.Nullable<ImpExpConfigDisplayInitActionEnum> _initAction = null;
		
		private ImpExpConfigDisplayPerspectiveEnum? _enumCurrentPerspective = null;
		
		public ImpExpConfigDisplayInitActionEnum InitAction
		{
			get 
			{
				// A null field is replaced by Index and stored, so every later read returns Index
				// without reaching this branch; constructed with null, the first read stores
				// Index.
				if (!_initAction.HasValue) 
				{
				    _initAction = ImpExpConfigDisplayInitActionEnum.Index;
				}
			
				return _initAction.Value;
			}
			set 
			{
				_initAction = value;
			}
		}
		
		public ImpExpConfigDisplayPerspectiveEnum CurrentPerspective
		{
			get 
			{
				// Unlike InitAction, a null is not stored here: each read reports Default until a
				// value is assigned.
				if (!_enumCurrentPerspective.HasValue) 
				{
					return ImpExpConfigDisplayPerspectiveEnum.Default;
				}
				
				return _enumCurrentPerspective.Value;
			}
			set 
			{
				_enumCurrentPerspective = value;
			}
		}
		
		private ImpExpConfigModelValueNode _impExpConfigInEdition;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _mappingGridCurrentPageNumber;
		
		public virtual ImpExpConfigModelValueNode ImpExpConfigInEdition 
		{
			get 
			{
				return _impExpConfigInEdition;
			}
			protected set 
			{
				_impExpConfigInEdition = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode MappingGridCurrentPageNumber 
		{
			get 
			{
				return _mappingGridCurrentPageNumber;
			}
			protected set 
			{
				_mappingGridCurrentPageNumber = value;
			}
		}
		
		public override bool IsDirty 
		{
			get 
			{
				// Stops at the first dirty source; both child nodes are read directly, so they
				// must stay non-null after construction even though subclasses can replace them.
				return base.IsDirty || _impExpConfigInEdition.IsDirty || _mappingGridCurrentPageNumber.IsDirty;
			}
		}
		
		public ImpExpConfigDisplayModelGenerated (System.Nullable<ImpExpConfigDisplayInitActionEnum> initAction,System.Nullable<ImpExpConfigDisplayPerspectiveEnum> initPerspective) 
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			
			// Identifies this instance in the node tree by a fixed name, with the model itself as
			// owner.
			NodeId = new NodeIdentifier {Name = "ImpExpConfigDisplayModel", Owner = this};
			
			_impExpConfigInEdition = new ImpExpConfigModelValueNode();
			
			this.AddChildNode(_impExpConfigInEdition);
			
			_mappingGridCurrentPageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			
			this.AddChildNode(_mappingGridCurrentPageNumber);
			
			// The validator is attached only after both children have been added.
			this.Validator = new ImpExpConfigDisplayModelValidator();
		}
	}
}
