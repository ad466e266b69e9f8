/*
 * Abstract Serializable base for the import/export configuration edit model. It holds an initial
 * action, a main perspective and a second perspective for adding a mapping, all nullable with
 * defaults applied on read. It owns five child value nodes: the configuration and the mapping
 * being edited, a list of entity attribute strings, the mapping grid page number and a collection
 * of selected 64-bit values. The constructor creates and registers all five and attaches the
 * validator. FillRequiredModelAttributes then marks fixed fields of the edited configuration and
 * mapping as required, but only on nodes that hold a value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated 
{
	[Serializable]
	public abstract class ImpExpConfigEditModelGenerated : MVCInstanceModelBase
	{
		private System.Nullable<ImpExpConfigEditInitActionEnum> _initAction = null;
		
		private ImpExpConfigEditPerspectiveEnum? _enumCurrentPerspective = null;
		
		/// <summary>
		/// The constructor never sets this field, so until a value is assigned the property reports
		/// Default.
		/// </summary>
		private ImpExpConfigEditAddMappingPerspectiveEnum? _enumCurrentPerspective_AddMapping = null;
		
		public ImpExpConfigEditInitActionEnum InitAction
		{
			get 
			{
				if (!_initAction.HasValue) 
				{
				    // The first read of a null action stores Create, so later reads keep returning
				    // it.
				    _initAction = ImpExpConfigEditInitActionEnum.Create;
				}
			
				return _initAction.Value;
			}
			set 
			{
				_initAction = value;
			}
		}
		
		public ImpExpConfigEditPerspectiveEnum CurrentPerspective
		{
			get 
			{
				// A null is not stored here; each read reports Default until a value is assigned.
				if (!_enumCurrentPerspective.HasValue) 
				{
					return ImpExpConfigEditPerspectiveEnum.Default;
				}
				
				return _enumCurrentPerspective.Value;
			}
			set 
			{
				_enumCurrentPerspective = value;
			}
		}
		
		public ImpExpConfigEditAddMappingPerspectiveEnum CurrentPerspective_AddMapping
		{
			get 
			{
				if (!_enumCurrentPerspective_AddMapping.HasValue) 
				{
					return ImpExpConfigEditAddMappingPerspectiveEnum.Default;
				}
				
				return _enumCurrentPerspective_AddMapping.Value;
			}
			set 
			{
				_enumCurrentPerspective_AddMapping = value;
			}
		}
		
		private ImpExpConfigModelValueNode _impExpConfigInEdition;
		
		private ImpExpConfigMappingModelValueNode _mappingInEdition;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _entityAttributeList;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _mappingGridCurrentPageNumber;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _selectedMappings;
		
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
		
		public virtual ImpExpConfigMappingModelValueNode MappingInEdition 
		{
			get 
			{
				return _mappingInEdition;
			}
			protected set 
			{
				_mappingInEdition = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection EntityAttributeList 
		{
			get 
			{
				return _entityAttributeList;
			}
			protected set 
			{
				_entityAttributeList = value;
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
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedMappings 
		{
			get 
			{
				return _selectedMappings;
			}
			protected set 
			{
				_selectedMappings = value;
			}
		}
		
		public override bool IsDirty 
		{
			get 
			{
				// Evaluated left to right and stops at the first dirty source. All five children
				// must be non-null: the constructor ensures this, but a subclass can replace one
				// through a protected setter.
				return base.IsDirty || _impExpConfigInEdition.IsDirty || _mappingInEdition.IsDirty || _entityAttributeList.IsDirty || _mappingGridCurrentPageNumber.IsDirty || _selectedMappings.IsDirty;
			}
		}
		
		public ImpExpConfigEditModelGenerated (System.Nullable<ImpExpConfigEditInitActionEnum> initAction,System.Nullable<ImpExpConfigEditPerspectiveEnum> initPerspective) 
		{
			// Only the main perspective comes from the caller; the add-mapping perspective is left
			// null.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			
			NodeId = new NodeIdentifier {Name = "ImpExpConfigEditModel", Owner = this};
			
			// Each child is created empty and added to this node before the next one, in the order
			// the properties are declared.
			_impExpConfigInEdition = new ImpExpConfigModelValueNode();
			
			this.AddChildNode(_impExpConfigInEdition);
			
			_mappingInEdition = new ImpExpConfigMappingModelValueNode();
			
			this.AddChildNode(_mappingInEdition);
			
			_entityAttributeList = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			
			this.AddChildNode(_entityAttributeList);
			
			_mappingGridCurrentPageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			
			this.AddChildNode(_mappingGridCurrentPageNumber);
			
			_selectedMappings = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
			
			this.AddChildNode(_selectedMappings);
			
			this.Validator = new ImpExpConfigEditModelValidator();
		}
		
		 
		/// <summary>
		/// Each required flag is a DelegateValueWrapper whose delegate returns true, so the field
		/// is required unconditionally once assigned. The value checks gate each assignment: if
		/// only the mapping holds a value, its four fields are marked and the three configuration
		/// fields are left as they were. Calling the method again assigns fresh wrappers with the
		/// same result.
		/// </summary>
		public override void FillRequiredModelAttributes ()
		{
			// IsPublic, KeyOwner and ObjectName of the edited configuration are flagged in this
			// and the next two blocks, each guarded by the same check.
			if (_impExpConfigInEdition.HasValue)
			{
				_impExpConfigInEdition.Value.IsPublic.IsRequiredAttribute = 
				new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return true;});
			}
			
			if (_impExpConfigInEdition.HasValue)
			{
				_impExpConfigInEdition.Value.KeyOwner.IsRequiredAttribute = 
				new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return true;});
			}
			
			if (_impExpConfigInEdition.HasValue)
			{
				_impExpConfigInEdition.Value.ObjectName.IsRequiredAttribute = 
				new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return true;});
			}
			
			// The mapping's IsUsedToMatch, IsMandatory, EntityPropertyName and ExternalColumnName
			// are flagged in the same way, each only when the mapping node holds a value.
			if (_mappingInEdition.HasValue)
			{
				_mappingInEdition.Value.IsUsedToMatch.IsRequiredAttribute = 
				new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return true;});
			}
			
			if (_mappingInEdition.HasValue)
			{
				_mappingInEdition.Value.IsMandatory.IsRequiredAttribute = 
				new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return true;});
			}
			
			if (_mappingInEdition.HasValue)
			{
				_mappingInEdition.Value.EntityPropertyName.IsRequiredAttribute = 
				new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return true;});
			}
			
			if (_mappingInEdition.HasValue)
			{
				_mappingInEdition.Value.ExternalColumnName.IsRequiredAttribute = 
				new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return true;});
			}
		}
	}
}
