/*
 * Holds one import/export mapping as a tree of typed value nodes: four booleans, two strings and
 * two integers. The constructor creates each node, registers it as a child and then attaches
 * ImpExpConfigMappingModelValidator. Clone copies every node's value plus Id into a fresh
 * ImpExpConfigMappingModel and can mark the copy new with a new Id. IsDirty combines the base flag
 * with all eight nodes' flags, so an edit to any field marks the whole model dirty.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{
	[Serializable()]
	public abstract class ImpExpConfigMappingModelGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		#region Value nodes
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isUsedToMatch;	
		/// <summary>
		/// Each of these setters is protected, so outside code reads and edits Value on the node
		/// but cannot swap out the node object that the constructor registered.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsUsedToMatch
		{
			get {return _isUsedToMatch;}
			protected set {_isUsedToMatch = value;}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isMandatory;	
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsMandatory
		{
			get {return _isMandatory;}
			protected set {_isMandatory = value;}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _entityPropertyName;	
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EntityPropertyName
		{
			get {return _entityPropertyName;}
			protected set {_entityPropertyName = value;}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _externalColumnName;	
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExternalColumnName
		{
			get {return _externalColumnName;}
			protected set {_externalColumnName = value;}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _externalColumnPosition;	
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ExternalColumnPosition
		{
			get {return _externalColumnPosition;}
			protected set {_externalColumnPosition = value;}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _externalColumnFound;	
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ExternalColumnFound
		{
			get {return _externalColumnFound;}
			protected set {_externalColumnFound = value;}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _entityPropertyFound;	
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode EntityPropertyFound
		{
			get {return _entityPropertyFound;}
			protected set {_entityPropertyFound = value;}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _orderNumber;	
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode OrderNumber
		{
			get {return _orderNumber;}
			protected set {_orderNumber = value;}
		}
		#endregion
                
      
   		/// <summary>
   		/// Every node is created and passed to AddChildNode before the validator is set; a node
   		/// added to the class but not registered here would exist as a property yet not be among
   		/// this model's child nodes.
   		/// </summary>
   		public ImpExpConfigMappingModelGenerated(): base()
		{
			#region Value node instances
			
			this.IsUsedToMatch = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.IsUsedToMatch);
			
			this.IsMandatory = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.IsMandatory);
			
			this.EntityPropertyName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.EntityPropertyName);
			
			this.ExternalColumnName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.ExternalColumnName);
			
			this.ExternalColumnPosition = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.ExternalColumnPosition);
			
			this.ExternalColumnFound = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.ExternalColumnFound);
			
			this.EntityPropertyFound = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.EntityPropertyFound);
			
			this.OrderNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.OrderNumber);
			
			#endregion
			
			// The validator is attached last, after all nodes exist; it checks four of them for
			// missing values.
			this.Validator = new ImpExpConfigMappingModelValidator();
		}
               
		/// <summary>
		/// Delegates with markAsNew false, so the copy keeps this model's Id.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}
		
		/// <summary>
		/// Values are copied node by node into the nodes that the new model's own constructor
		/// created, so the copy's eight field nodes are its own objects; any field left out of this
		/// list would come back empty in the clone.
		/// </summary>
		public virtual ImpExpConfigMappingModel Clone(bool markAsNew)
		{
			var result = new ImpExpConfigMappingModel();
			result.IsUsedToMatch.Value =  this.IsUsedToMatch.Value;
			result.IsMandatory.Value =  this.IsMandatory.Value;
			result.EntityPropertyName.Value =  this.EntityPropertyName.Value;
			result.ExternalColumnName.Value =  this.ExternalColumnName.Value;
			result.ExternalColumnPosition.Value =  this.ExternalColumnPosition.Value;
			result.ExternalColumnFound.Value =  this.ExternalColumnFound.Value;
			result.EntityPropertyFound.Value =  this.EntityPropertyFound.Value;
			result.OrderNumber.Value =  this.OrderNumber.Value;
			result.Id.Value =  this.Id.Value;
			
			// With markAsNew true, the copy is marked new and its Id is replaced by the result of
			// GenerateRandomId, overwriting the Id value copied just above.
			if(markAsNew)
			{
				result.MarkNew();
				result.Id = GenerateRandomId();
			}
			
			return result;
		}
		
		/// <summary>
		/// True when the base reports dirty or any of the eight nodes does; for example, editing
		/// only OrderNumber makes the whole model dirty while the other seven nodes stay clean.
		/// </summary>
		public override bool IsDirty { 
			get { 
				return 
					base.IsDirty || 
					IsUsedToMatch.IsDirty || 
					IsMandatory.IsDirty || 
					EntityPropertyName.IsDirty || 
					ExternalColumnName.IsDirty || 
					ExternalColumnPosition.IsDirty || 
					ExternalColumnFound.IsDirty || 
					EntityPropertyFound.IsDirty || 
					OrderNumber.IsDirty;
			}
		}
	}
}
