/*
 * Holds the fields of a contract document role as seven value nodes on top of MVCEntityModelBase.
 * The constructor creates each node and registers it as a child, IsDirty combines their dirty
 * flags with the base flag, and Clone builds a fresh ContractDocumentRoleModel and assigns every
 * node value across, Id included. A new field has to be added in all three places to be tracked
 * and cloned.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class ContractDocumentRoleModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _roleDescription;
        private BooleanValueNode _isMandatory;
        private StringValueNode _envelopeName;
        private StringValueNode _roleFamily;
        private BooleanValueNode _mustSign;
        private BooleanValueNode _mustEncrypt;
        private Int64ValueNode _procedureRulesRolesId;
		/// <summary>
		/// The setters are protected, so only this class hierarchy can replace a node; callers
		/// change data through the node's Value.
		/// </summary>
		public virtual StringValueNode RoleDescription
		{
			get	{ return _roleDescription; }
			protected set { _roleDescription = value; }
		}
		public virtual BooleanValueNode IsMandatory
		{
			get	{ return _isMandatory; }
			protected set { _isMandatory = value; }
		}
		public virtual StringValueNode EnvelopeName
		{
			get	{ return _envelopeName; }
			protected set { _envelopeName = value; }
		}
		public virtual StringValueNode RoleFamily
		{
			get	{ return _roleFamily; }
			protected set { _roleFamily = value; }
		}
		public virtual BooleanValueNode MustSign
		{
			get	{ return _mustSign; }
			protected set { _mustSign = value; }
		}
		public virtual BooleanValueNode MustEncrypt
		{
			get	{ return _mustEncrypt; }
			protected set { _mustEncrypt = value; }
		}
		public virtual Int64ValueNode ProcedureRulesRolesId
		{
			get	{ return _procedureRulesRolesId; }
			protected set { _procedureRulesRolesId = value; }
		}
		/// <summary>
		/// Returns true as soon as the base model or any one of the seven field nodes reports a
		/// change.
		/// </summary>
		public override bool IsDirty
		{
			get { return base.IsDirty || RoleDescription.IsDirty || IsMandatory.IsDirty || EnvelopeName.IsDirty || RoleFamily.IsDirty || MustSign.IsDirty || MustEncrypt.IsDirty || ProcedureRulesRolesId.IsDirty ; }
		}

        public ContractDocumentRoleModelGenerated(): base()
        {
			RoleDescription = new StringValueNode();
			AddChildNode(RoleDescription);
			IsMandatory = new BooleanValueNode();
			AddChildNode(IsMandatory);
			EnvelopeName = new StringValueNode();
			AddChildNode(EnvelopeName);
			RoleFamily = new StringValueNode();
			AddChildNode(RoleFamily);
			MustSign = new BooleanValueNode();
			AddChildNode(MustSign);
			MustEncrypt = new BooleanValueNode();
			AddChildNode(MustEncrypt);
			ProcedureRulesRolesId = new Int64ValueNode();
			AddChildNode(ProcedureRulesRolesId);

			// Every new instance, each clone included, gets its own
			// ContractDocumentRoleModelValidator.
			Validator = new ContractDocumentRoleModelValidator();
        }

        /// <summary>
        /// Creates the clone of current ContractDocumentRoleModel model
        /// </summary>
        /// <returns>Cloned ContractDocumentRoleModel model</returns>
        public override object Clone()
        {
            // Because markAsNew is false here, the clone keeps the source's Id value.
            return Clone(false);
        }
        /// <summary>
        /// Creates the clone of current ContractDocumentRoleModel model
        /// </summary>
        /// <param name="markAsNew">if set to <c>true</c> [mark as new].
        /// If set to true, random id is generated, and model is marked as new.
        /// </param>
        /// <returns>Cloned ContractDocumentRoleModel model</returns>
        public virtual ContractDocumentRoleModel Clone(bool markAsNew)
        {
            // The clone is built through ContractDocumentRoleModel's constructor, so it gets its
            // own nodes; only each node's Value is assigned across.
            ContractDocumentRoleModel cln = new ContractDocumentRoleModel();
            
			cln.RoleDescription.Value = RoleDescription.Value;
			cln.IsMandatory.Value = IsMandatory.Value;
			cln.EnvelopeName.Value = EnvelopeName.Value;
			cln.RoleFamily.Value = RoleFamily.Value;
			cln.MustSign.Value = MustSign.Value;
			cln.MustEncrypt.Value = MustEncrypt.Value;
			cln.Id.Value = Id.Value;
			cln.ProcedureRulesRolesId.Value = ProcedureRulesRolesId.Value;
            
            if (markAsNew)
            {
                cln.MarkNew();
                // This replaces the Id node itself rather than its Value, so the Id assigned above
                // is discarded and the clone no longer carries the source's identity.
                cln.Id = GenerateRandomId();
            }
            return cln;
        }
    }
}
