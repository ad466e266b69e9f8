/*
 * Holds the editable state of an ImpExpConfigModel as value nodes that are registered as children
 * of the entity node. The constructor creates each node, adds it to the tree and attaches an
 * ImpExpConfigModelValidator. IsDirty combines the base flag with the flag of every field node.
 * Clone copies field values into a fresh ImpExpConfigModel and deep-clones each mapping, then
 * either keeps the Id or, when marked new, assigns a random one.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{
	#region ImpExpConfigModelGenerated

	[Serializable]
	public abstract class ImpExpConfigModelGenerated : MVCEntityModelBase
	{	        
		#region Fields	

		private StringValueNode _companyCode;
		private BooleanValueNode _isPublic;
		private StringValueNode _keyOwner;
		private StringValueNode _objectName;
		private StringValueNode _description;
		private StringValueNode _xmlDefinition;
		/// <summary>
		/// Wraps a NodeBase of mapping value nodes; Clone reads its Value as that node list.
		/// </summary>
		private ImpExpConfigMappingModelValueNodeCollectionValueNode _mappings;
	
		#endregion

		#region Properties

		public virtual StringValueNode CompanyCode
		{
			get
			{
				return _companyCode;
			}
			protected set
			{
				_companyCode = value;
			}
		}

		public virtual BooleanValueNode IsPublic
		{
			get
			{
				return _isPublic;
			}
			protected set
			{
				_isPublic = value;
			}
		}

		public virtual StringValueNode KeyOwner
		{
			get
			{
				return _keyOwner;
			}
			protected set
			{
				_keyOwner = value;
			}
		}

		public virtual StringValueNode ObjectName
		{
			get
			{
				return _objectName;
			}
			protected set
			{
				_objectName = value;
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

		public virtual StringValueNode XmlDefinition
		{
			get
			{
				return _xmlDefinition;
			}
			protected set
			{
				_xmlDefinition = value;
			}
		}

		public virtual ImpExpConfigMappingModelValueNodeCollectionValueNode Mappings
		{
			get
			{
				return _mappings;
			}
			protected set
			{
				if (_mappings != value)
				{
					_mappings = value;
				}
			}
		}

		#endregion

		#region Properties override

		public override bool IsDirty 
		{ 
			get 
			{ 
				// Any single changed field makes the whole model dirty; editing only Description
				// yields true even when the base and every other node are clean.
				return base.IsDirty || _companyCode.IsDirty || _isPublic.IsDirty || _keyOwner.IsDirty || _objectName.IsDirty || _description.IsDirty || _xmlDefinition.IsDirty || _mappings.IsDirty;
			} 
		}

		#endregion

		#region Constructors

		public ImpExpConfigModelGenerated()
        {
			// Nodes are created here so the getters and IsDirty never see null, and each is added
			// as a child so the tree can reach it.
			this.CompanyCode = new StringValueNode();
			this.AddChildNode(this.CompanyCode);
			this.IsPublic = new BooleanValueNode();
			this.AddChildNode(this.IsPublic);
			this.KeyOwner = new StringValueNode();
			this.AddChildNode(this.KeyOwner);
			this.ObjectName = new StringValueNode();
			this.AddChildNode(this.ObjectName);
			this.Description = new StringValueNode();
			this.AddChildNode(this.Description);
			this.XmlDefinition = new StringValueNode();
			this.AddChildNode(this.XmlDefinition);
			this.Mappings = new ImpExpConfigMappingModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Mappings);

			//adding node validator
			this.Validator = new ImpExpConfigModelValidator();
        }			
		#endregion

		#region Methods
		public override object Clone()
        {
            return Clone(false);
        }

        public virtual ImpExpConfigModel Clone(bool markAsNew)
        {
            // Constructing a new ImpExpConfigModel runs the constructor above, so every field node
            // already exists before its value is copied.
            ImpExpConfigModel clonedNode = new ImpExpConfigModel();

            clonedNode.CompanyCode.Value = this.CompanyCode.Value;
            clonedNode.IsPublic.Value = this.IsPublic.Value;
            clonedNode.KeyOwner.Value = this.KeyOwner.Value;
            clonedNode.ObjectName.Value = this.ObjectName.Value;
            clonedNode.Description.Value = this.Description.Value;
            clonedNode.XmlDefinition.Value = this.XmlDefinition.Value;
            // Mappings are copied only when present and non-empty; otherwise the clone keeps the
            // empty mappings node its constructor created.
            if (this.Mappings.HasValue && this.Mappings.Value.ChildNodesCount > 0) {
                clonedNode.Mappings.Value = new NodeBase<ImpExpConfigMappingModelValueNode>();                
                foreach (ImpExpConfigMappingModelValueNode itm in this.Mappings.Value)
                {
                    // Each mapping entity is cloned with the same markAsNew flag and wrapped in a
                    // new value node, so the copy does not hold the source's mapping value nodes.
                    clonedNode.Mappings.Value.AddChildNode(new ImpExpConfigMappingModelValueNode(itm.Value.Clone(markAsNew)));
                }
            }
 
            // The Id is copied first and overwritten below when markAsNew is true; with markAsNew
            // false, the source and the clone carry the same Id value.
            clonedNode.Id.Value = this.Id.Value;
            if (markAsNew)
            {
                clonedNode.MarkNew();
                clonedNode.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return clonedNode;
        }
	    #endregion
	}

	#endregion
}
