/*
 * Holds one supplier invitation as four child value nodes: name, company code, country and a
 * 64-bit list id. The constructor creates and registers each node, then attaches a
 * SupplierInvitationModelValidator. IsDirty combines the model's own state with that of every
 * field. Clone copies the values into a new SupplierInvitationModel. When markAsNew is set, it
 * marks the copy new and gives it a random id in place of the copied one.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Receiver.Services.Contracts.Core;

    [Serializable]
    public abstract class SupplierInvitationModelGenerated : MVCEntityModelBase
    {
      #region Fields
        /// <summary>
        /// Only the constructor in this class assigns these nodes; IsDirty and Clone dereference
        /// them without null checks.
        /// </summary>
        private StringValueNode _name;
        private StringValueNode _companyCode;
        private StringValueNode _country;
        /// <summary>
        /// Holds a nullable-capable Int64 node; Clone copies its value unchanged even when the
        /// clone is marked new.
        /// </summary>
        private Int64ValueNode _procedureRulesSupplierInvitationListId;
      #endregion // Fields

      #region Properties
        public virtual StringValueNode Name
        {
            get
            { 
                return _name;
            }

            protected set 
            {
                _name = value;
            }            
        }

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

        public virtual StringValueNode Country
        {
            get
            { 
                return _country;
            }

            protected set 
            {
                _country = value;
            }            
        }

        public virtual Int64ValueNode ProcedureRulesSupplierInvitationListId
        {
            get
            { 
                return _procedureRulesSupplierInvitationListId;
            }

            protected set 
            {
                _procedureRulesSupplierInvitationListId = value;
            }            
        }

      /// <summary>
      /// True as soon as the base or any one of the four field nodes reports a change; later fields
      /// are then not checked.
      /// </summary>
      public override bool IsDirty
        {
            get
            {              
               return base.IsDirty || _name.IsDirty || _companyCode.IsDirty || _country.IsDirty || _procedureRulesSupplierInvitationListId.IsDirty;
            }
        }

      #endregion // Properties

      #region Constructors
      /// <summary>
        /// Initializes a new instance of the <see cref="SupplierInvitationModelGenerated"/> class.
        /// </summary>
        public SupplierInvitationModelGenerated()
         {
         // Each node is added as a child right after it is created, and the validator is set only
         // once all four children exist.
         Name = new StringValueNode();
         AddChildNode(Name);
         CompanyCode = new StringValueNode();
         AddChildNode(CompanyCode);
         Country = new StringValueNode();
         AddChildNode(Country);
         ProcedureRulesSupplierInvitationListId = new Int64ValueNode();
         AddChildNode(ProcedureRulesSupplierInvitationListId);
         Validator = new SupplierInvitationModelValidator();
         }

      /// <summary>
      /// Delegates with markAsNew false, so the copy keeps the source's Id.
      /// </summary>
      public override object Clone()
      {
         return Clone(false);
      }
      #endregion // Constructors

      #region Methods
      /// <summary>
        /// return a clone of this object.
        /// </summary>
        /// <param name="markAsNew">if set to <c>true</c> marks everything as NEW.</param>
        /// <returns>A clone of this object</returns>
        public virtual SupplierInvitationModel Clone(bool markAsNew)
        {
            // The new model's constructor supplies fresh child nodes, so only their values are
            // copied here.
            var clone = new SupplierInvitationModel();

		clone.Name.Value = Name.Value;
		clone.CompanyCode.Value = CompanyCode.Value;
		clone.Country.Value = Country.Value;
		// The Id is copied before the markAsNew check; that branch overwrites it, so only an
		// unmarked clone keeps the source Id.
		clone.Id.Value = Id.Value;
		clone.ProcedureRulesSupplierInvitationListId.Value = ProcedureRulesSupplierInvitationListId.Value;

            // MarkNew runs before the random id is assigned, so a clone marked new never keeps the
            // copied Id.
            if (markAsNew)
            {
                clone.MarkNew();
                // Give the clone some random row id
                clone.Id = GenerateRandomId();
            }

            return clone;
        }
      #endregion // Methods
    }
}
