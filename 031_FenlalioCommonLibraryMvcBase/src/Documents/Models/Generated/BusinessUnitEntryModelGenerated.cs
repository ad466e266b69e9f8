/*
 * Abstract bases for BusinessUnitEntryModel, an entity model with four child value nodes: an Int64
 * Identifier and three strings. The constructor creates and registers these nodes and assigns the
 * validator; IsDirty ORs their flags with the base flag. Clone copies the four values and the
 * entity Id into a freshly constructed BusinessUnitEntryModel, optionally marking it new with a
 * random Id. The validator and wrapper bases bind their generic base types, with the value nodes
 * using the entity variants.
 */
using System;
using System.Runtime;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    #region  BusinessUnitEntryModel

    [Serializable()]
    public abstract class BusinessUnitEntryModelGenerated : MVCEntityModelBase
    {
        #region Fields

        private Int64ValueNode _identifier;
        private StringValueNode _uniqueIdentifier;
        private StringValueNode _name;
        private StringValueNode _description;

        #endregion Fields

        #region Properties

        public virtual Int64ValueNode Identifier
        {
            get { return _identifier; }
            protected set { _identifier = value; }
        }

        public virtual StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }

        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        public virtual StringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }

        /// <summary>
        /// Short-circuits on the first dirty node; all four fields are dereferenced, so none may be
        /// replaced with null.
        /// </summary>
        public override bool IsDirty
        {
            get{ 
						return 
							base.IsDirty || 
						_identifier.IsDirty || 
						_uniqueIdentifier.IsDirty || 
						_name.IsDirty || 
						_description.IsDirty;
						}
        }


        #endregion Properties

        #region Constructors

        public BusinessUnitEntryModelGenerated() : base() { 
            Identifier = new Int64ValueNode();
            AddChildNode(Identifier);

            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);

            Name = new StringValueNode();
            AddChildNode(Name);

            Description = new StringValueNode();
            AddChildNode(Description);
            Validator = new BusinessUnitEntryModelValidator();
        }

        #endregion Constructors
        
		/// <summary>
		/// Returns a copy that keeps the same Id, because it delegates with markAsNew false.
		/// </summary>
		public override object Clone()
        {
			return Clone(false);
        }

		/// <summary>
		/// Builds the copy with the parameterless constructor, so it gets its own fresh child nodes
		/// and validator, and only the Value of each node is transferred, not the node instances.
		/// </summary>
		public virtual BusinessUnitEntryModel Clone(bool markAsNew)
		{
			
			BusinessUnitEntryModel newNode = new BusinessUnitEntryModel();
  			newNode.Identifier.Value = Identifier.Value;
  			newNode.UniqueIdentifier.Value = UniqueIdentifier.Value;
  			newNode.Name.Value = Name.Value;
  			newNode.Description.Value = Description.Value;
			// The Id is copied after the fields and, when markAsNew is set, replaced right away:
			// an original with Id 42 yields a clone with Id 42 from Clone(false) but a random Id
			// from Clone(true).
			newNode.Id.Value = base.Id.Value;
			if (markAsNew)
			{
				// MarkNew runs before the Id is replaced, leaving the copy flagged as new and
				// carrying an Id from GenerateRandomId instead of the original's.
				newNode.MarkNew();
				newNode.Id = MVCEntityModelBase.GenerateRandomId();
			}
			return newNode;
		}
    }
    #endregion

	#region  BusinessUnitEntryModelValidator

    [Serializable()]
    public abstract class BusinessUnitEntryModelValidatorGenerated : NodeValidator<BusinessUnitEntryModel>
    {
        /// <summary>
        /// Returns true for any node, since node is never read.
        /// </summary>
        protected override bool OnValidate(BusinessUnitEntryModel node)
        {

            bool isValid = true;
            return isValid;
        }
    }
    #endregion

	#region  BusinessUnitEntryModelValueNode

    [Serializable()]
    public abstract class BusinessUnitEntryModelValueNodeGenerated : MVCEntityModelValueNodeBase<BusinessUnitEntryModel>
    {

        public BusinessUnitEntryModelValueNodeGenerated() : base() { }

        public BusinessUnitEntryModelValueNodeGenerated(BusinessUnitEntryModel value) : base(value) { }



    }
    #endregion

	#region  BusinessUnitEntryModelCollection

    [Serializable()]
    public abstract class BusinessUnitEntryModelCollectionGenerated : NodeBase<BusinessUnitEntryModel>
    {
    }
    #endregion

	#region  BusinessUnitEntryModelValueNodeCollectionValueNode

    [Serializable()]
    public abstract class BusinessUnitEntryModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<BusinessUnitEntryModelValueNode, BusinessUnitEntryModel>
    {
    }
    #endregion
}
