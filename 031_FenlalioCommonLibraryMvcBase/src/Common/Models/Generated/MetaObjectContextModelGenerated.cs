/*
 * Holds a meta object context entity as a tree of value nodes: one node per scalar field, plus two
 * child collections of page identifications and meta user attributes. The constructor creates
 * every node through its property setter and registers it as a child. The two collection setters
 * subscribe to added and removed events, so each child's back-reference id follows this entity's
 * Id. Clone(markAsNew) copies the scalar values and deep-clones every child. It then rewrites the
 * back-references to the clone's final Id, which changes when markAsNew assigns a random one.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated {
	[Serializable]
	public abstract class MetaObjectContextModelGenerated
		: MVCEntityModelBase {

		/// <summary>
		/// The constructor creates each of these nodes and attaches it as a child; the protected
		/// setters let subclasses replace them.
		/// </summary>
		private StringValueNode _companyCode = null;
		private StringValueNode _name = null;
		private StringValueNode _objectClassName = null;
		private StringValueNode _fieldName = null;
		private MetaObjectContextOptionValueNode _metaObjectContextOption = null;
		private BooleanValueNode _deleted = null;
		private StringValueNode _value = null;
		private PageIdentificationModelValueNodeCollectionValueNode _pageIdentification = null;
		private MetaUserAttributeModelValueNodeCollectionValueNode _metaUserAttribute = null;
		private BaseStateValueNode _activationState = null;

		public virtual StringValueNode CompanyCode {
			get {
				return _companyCode;
			}
			protected set {
				_companyCode = value;
			}
		}

		public virtual StringValueNode Name {
			get {
				return _name;
			}
			protected set {
				_name = value;
			}
		}

		public virtual StringValueNode ObjectClassName {
			get {
				return _objectClassName;
			}
			protected set {
				_objectClassName = value;
			}
		}

		public virtual StringValueNode FieldName {
			get {
				return _fieldName;
			}
			protected set {
				_fieldName = value;
			}
		}

		public virtual MetaObjectContextOptionValueNode MetaObjectContextOption {
			get {
				return _metaObjectContextOption;
			}
			protected set {
				_metaObjectContextOption = value;
			}
		}

		public virtual BooleanValueNode Deleted {
			get {
				return _deleted;
			}
			protected set {
				_deleted = value;
			}
		}

		public virtual StringValueNode Value {
			get {
				return _value;
			}
			protected set {
				_value = value;
			}
		}

		public virtual PageIdentificationModelValueNodeCollectionValueNode PageIdentification {
			get {
				return _pageIdentification;
			}
			// Moves the added and removed handlers from the old collection node to the new one.
			// Assigning the same instance does nothing, so this setter does not attach the
			// handlers twice.
			protected set {
				if ((_pageIdentification != value)) {

					if ((_pageIdentification != null)) {
						_pageIdentification.AddedValueItem -= PageIdentificationOnAddedValueItem;
                        _pageIdentification.RemovedValueItem -= PageIdentificationOnRemovedValueItem;
                    }

					_pageIdentification = value;
					
					if ((_pageIdentification != null)) {
					    _pageIdentification.AddedValueItem += PageIdentificationOnAddedValueItem;
                        _pageIdentification.RemovedValueItem += PageIdentificationOnRemovedValueItem;
                    }
				}
			}
		}
		
		/// <summary>
		/// Runs when a page identification leaves the collection and clears its back-reference id
		/// to null.
		/// </summary>
		private void PageIdentificationOnRemovedValueItem(PageIdentificationModelValueNode childNode)
        {
            childNode.Value.MetaObjectContextPageIdentificationId.Value = default(long?);
        }
        
        /// <summary>
        /// The Id is read when the child is added, so a child added before the final Id is set
        /// carries the earlier value; Clone re-stamps children for this reason.
        /// </summary>
        private void PageIdentificationOnAddedValueItem(PageIdentificationModelValueNode childNode)
        {
            childNode.Value.MetaObjectContextPageIdentificationId.Value = this.Id.Value;
        }

		public virtual MetaUserAttributeModelValueNodeCollectionValueNode MetaUserAttribute {
			get {
				return _metaUserAttribute;
			}
			// Same swap as PageIdentification: unsubscribe from the old node, then subscribe to
			// the new one if it is non-null.
			protected set {
				if ((_metaUserAttribute != value)) {

					if ((_metaUserAttribute != null)) {
						_metaUserAttribute.AddedValueItem -= MetaUserAttributeOnAddedValueItem;
                        _metaUserAttribute.RemovedValueItem -= MetaUserAttributeOnRemovedValueItem;
                    }

					_metaUserAttribute = value;
					
					if ((_metaUserAttribute != null)) {
					    _metaUserAttribute.AddedValueItem += MetaUserAttributeOnAddedValueItem;
                        _metaUserAttribute.RemovedValueItem += MetaUserAttributeOnRemovedValueItem;
                    }
				}
			}
		}
		
		/// <summary>
		/// Clears the back-reference id of a removed attribute.
		/// </summary>
		private void MetaUserAttributeOnRemovedValueItem(MetaUserAttributeModelValueNode childNode)
        {
            childNode.Value.MetaObjectContextMetaUserAttributeId.Value = default(long?);
        }
        
        /// <summary>
        /// Stamps an added attribute with the current Id.
        /// </summary>
        private void MetaUserAttributeOnAddedValueItem(MetaUserAttributeModelValueNode childNode)
        {
            childNode.Value.MetaObjectContextMetaUserAttributeId.Value = this.Id.Value;
        }

		public virtual BaseStateValueNode ActivationState {
			get {
				return _activationState;
			}
			protected set {
				 _activationState = value;
			}
		}



		/// <summary>
		/// True when the base or any of the ten field nodes reports a change. No field is
		/// null-checked, so each one must be set, as the constructor does.
		/// </summary>
		public override bool IsDirty {
			get {
				return (
					base.IsDirty 
					|| _companyCode.IsDirty 
					|| _name.IsDirty 
					|| _objectClassName.IsDirty 
					|| _fieldName.IsDirty
					|| _metaObjectContextOption.IsDirty
					|| _deleted.IsDirty
					|| _value.IsDirty 
					|| _pageIdentification.IsDirty 
					|| _metaUserAttribute.IsDirty 
					|| _activationState.IsDirty 

				);
			}
		}



		/// <summary>
		/// Each node goes through its property setter, so both collection nodes get their event
		/// handlers before AddChildNode attaches them; the validator is set last.
		/// </summary>
		public MetaObjectContextModelGenerated() {
			CompanyCode = new StringValueNode();
			AddChildNode(CompanyCode);
			Name = new StringValueNode();
			AddChildNode(Name);
			ObjectClassName = new StringValueNode();
			AddChildNode(ObjectClassName);
			FieldName = new StringValueNode();
			AddChildNode(FieldName);
			MetaObjectContextOption = new MetaObjectContextOptionValueNode();
			AddChildNode(MetaObjectContextOption);
			Deleted = new BooleanValueNode();
			AddChildNode(Deleted);
			Value = new StringValueNode();
			AddChildNode(Value);
			PageIdentification = new PageIdentificationModelValueNodeCollectionValueNode();
			AddChildNode(PageIdentification);
			MetaUserAttribute = new MetaUserAttributeModelValueNodeCollectionValueNode();
			AddChildNode(MetaUserAttribute);
			ActivationState = new BaseStateValueNode();
			AddChildNode(ActivationState);
			this.Validator = new MetaObjectContextModelValidator();
		}
		
		/// <summary>
		/// Cloning without markAsNew keeps the source Id.
		/// </summary>
		public override object Clone() {
			return Clone(false);
		}

		public virtual MetaObjectContextModel Clone(bool markAsNew) {
			var result = new MetaObjectContextModel();
			result.CompanyCode.Value = this.CompanyCode.Value;
			result.Name.Value = this.Name.Value;
			result.ObjectClassName.Value = this.ObjectClassName.Value;
			result.FieldName.Value = this.FieldName.Value;
			result.MetaObjectContextOption.Value = this.MetaObjectContextOption.Value;
			result.Deleted.Value = this.Deleted.Value;
			result.Value.Value = this.Value.Value;
			// A list is rebuilt only when it holds at least one child; an empty or valueless
			// source leaves the clone's collection node as its constructor made it.
			if (this.PageIdentification.HasValue && this.PageIdentification.Value.ChildNodesCount > 0) {
				result.PageIdentification.Value = new NodeBase<PageIdentificationModelValueNode>();
				foreach (var valueElement in this.PageIdentification.Value) {
					// Adding each clone raises AddedValueItem, which sets the clone's
					// back-reference to result.Id. Lists are copied before Id, so the
					// back-references are set again once the final Id is known.
					result.PageIdentification.Value.AddChildNode(new PageIdentificationModelValueNode(valueElement.Value.Clone(markAsNew)));
				}

			}
			if (this.MetaUserAttribute.HasValue && this.MetaUserAttribute.Value.ChildNodesCount > 0) {
				result.MetaUserAttribute.Value = new NodeBase<MetaUserAttributeModelValueNode>();
				// Each attribute clone receives the same markAsNew flag.
				foreach (var valueElement in this.MetaUserAttribute.Value) {
					result.MetaUserAttribute.Value.AddChildNode(new MetaUserAttributeModelValueNode(valueElement.Value.Clone(markAsNew)));
				}

			}
			// Copied after the lists; the child back-references are linked to the final Id below.
			result.Id.Value = this.Id.Value;
			result.ActivationState.Value = this.ActivationState.Value;
			// Marks the clone as new and replaces the Id node copied above with GenerateRandomId,
			// so the loops below stamp the children with that new Id rather than the source's.
			if (markAsNew) {
				result.MarkNew();
				result.Id = GenerateRandomId();
			}
			// Runs in both cases; without markAsNew it writes the same Id the copy already gave.
			if (result.PageIdentification.HasValue) {
				foreach (var valueElement in result.PageIdentification.Value) {
					valueElement.Value.MetaObjectContextPageIdentificationId.Value = result.Id.Value;
				}
			}
			if (result.MetaUserAttribute.HasValue) {
				foreach (var valueElement in result.MetaUserAttribute.Value) {
					valueElement.Value.MetaObjectContextMetaUserAttributeId.Value = result.Id.Value;
				}
			}

			return result;
		}
	}
}
