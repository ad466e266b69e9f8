/*
 * An abstract tree model for the sender of a package, with ten value nodes: nine strings and one
 * Int64. The constructor creates every node and registers it as a child, then attaches a validator
 * whose check always succeeds. IsDirty combines the base flag with each node's flag. Clone builds
 * a new concrete FenlalioPackageSenderModel, copies each value, including Id, and can mark the
 * copy as new with a fresh random Id.
 */
using log4net;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    #region Model

    /// <summary>
    /// Temporal class that represents the party for FenlalioPackage
    /// 
    /// Model: Node FenlalioPackageSender (FenlalioPackageSenderModelGenerated)
    /// </summary>
    [Serializable]
    public abstract class FenlalioPackageSenderModelGenerated : MVCEntityModelBase
    {
        #region Private state

        /// <summary>
        /// These backing fields are filled once in the constructor. IsDirty and Clone read them
        /// without null checks, so a null field would throw NullReferenceException there.
        /// </summary>
        private StringValueNode _partyExternalId;
        private StringValueNode _partyExternalIdType;
        private StringValueNode _partyUniqueIdentifier;
        private StringValueNode _partyName;
        private StringValueNode _partyCountry;
        private StringValueNode _procedureProfileId;
        private StringValueNode _senderUserCode;
        private StringValueNode _senderCompanyCode;
        private StringValueNode _senderEmail;
        /// <summary>
        /// This is the only numeric field. Clone copies its value as is, even when markAsNew is
        /// set.
        /// </summary>
        private Int64ValueNode _fenlalioPackageFromId;

        #endregion

        #region Public accessors

        /// <summary>
        /// External Id of the Party (number or other identification)
        /// </summary>
        public virtual StringValueNode PartyExternalId
        {
            get { return _partyExternalId; }
            // A subclass can swap the node through this setter, but the setter does not call
            // AddChildNode for the new node.
            protected set { _partyExternalId = value; }
        }

        /// <summary>
        /// External Id Type of the Party, cuurently supported types: VAT, Id Number, Other
        /// </summary>
        public virtual StringValueNode PartyExternalIdType
        {
            get { return _partyExternalIdType; }
            protected set { _partyExternalIdType = value; }
        }

        /// <summary>
        /// Unique identifier of the organization that sent the package
        /// </summary>
        public virtual StringValueNode PartyUniqueIdentifier
        {
            get { return _partyUniqueIdentifier; }
            protected set { _partyUniqueIdentifier = value; }
        }

        /// <summary>
        /// Name of the Party
        /// </summary>
        public virtual StringValueNode PartyName
        {
            get { return _partyName; }
            protected set { _partyName = value; }
        }

        /// <summary>
        /// Country of the Party
        /// </summary>
        public virtual StringValueNode PartyCountry
        {
            get { return _partyCountry; }
            protected set { _partyCountry = value; }
        }

        /// <summary>
        /// Identification of the profile responsible for the sent package
        /// </summary>
        public virtual StringValueNode ProcedureProfileId
        {
            get { return _procedureProfileId; }
            protected set { _procedureProfileId = value; }
        }

        /// <summary>
        /// The user code of the user that sent the package
        /// </summary>
        public virtual StringValueNode SenderUserCode
        {
            get { return _senderUserCode; }
            protected set { _senderUserCode = value; }
        }

        /// <summary>
        /// The unique identifier of the organization of the sender.
        /// </summary>
        public virtual StringValueNode SenderCompanyCode
        {
            get { return _senderCompanyCode; }
            protected set { _senderCompanyCode = value; }
        }

        /// <summary>
        /// The email of the user that sent the package
        /// </summary>
        public virtual StringValueNode SenderEmail
        {
            get { return _senderEmail; }
            protected set { _senderEmail = value; }
        }

        /// <summary>
        /// The unique identifier of the FenlalioPackage in the database
        /// </summary>
        public virtual Int64ValueNode FenlalioPackageFromId
        {
            get { return _fenlalioPackageFromId; }
            protected set { _fenlalioPackageFromId = value; }
        }

        #endregion

        #region Dirty Check

        /// <summary>
        /// True when the base model or any one of the ten child nodes is dirty. A new field must be
        /// added to this expression, or changes to it will not show here.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || chain stops at the first dirty node, so later nodes are not read once one
                // is dirty.
                return base.IsDirty || _partyExternalId.IsDirty || _partyExternalIdType.IsDirty || _partyUniqueIdentifier.IsDirty || _partyName.IsDirty || _partyCountry.IsDirty || _procedureProfileId.IsDirty || _senderUserCode.IsDirty || _senderCompanyCode.IsDirty || _senderEmail.IsDirty || _fenlalioPackageFromId.IsDirty;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Each node is created and then passed to AddChildNode, so the base tree knows about all
        /// ten nodes. The validator is assigned last.
        /// </summary>
        public FenlalioPackageSenderModelGenerated()
        {
            PartyExternalId = new StringValueNode();
            this.AddChildNode(PartyExternalId);

            PartyExternalIdType = new StringValueNode();
            this.AddChildNode(PartyExternalIdType);

            PartyUniqueIdentifier = new StringValueNode();
            this.AddChildNode(PartyUniqueIdentifier);

            PartyName = new StringValueNode();
            this.AddChildNode(PartyName);

            PartyCountry = new StringValueNode();
            this.AddChildNode(PartyCountry);

            ProcedureProfileId = new StringValueNode();
            this.AddChildNode(ProcedureProfileId);

            SenderUserCode = new StringValueNode();
            this.AddChildNode(SenderUserCode);

            SenderCompanyCode = new StringValueNode();
            this.AddChildNode(SenderCompanyCode);

            SenderEmail = new StringValueNode();
            this.AddChildNode(SenderEmail);

            FenlalioPackageFromId = new Int64ValueNode();
            this.AddChildNode(FenlalioPackageFromId);

            // FenlalioPackageSenderModelValidator inherits OnValidate below, which returns true
            // for any sender.
            this.Validator = new FenlalioPackageSenderModelValidator();
        }

        #endregion

        #region Cloning

        /// <summary>
        /// Keeps the source's Id, so the copy stands for the same entity.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }
        /// <summary>
        /// The new model's constructor makes fresh nodes, and only the Value of each node is
        /// copied. The clone therefore shares no node objects with this instance.
        /// </summary>
        public virtual FenlalioPackageSenderModel Clone(bool markAsNew)
        {
            FenlalioPackageSenderModel cloned = new FenlalioPackageSenderModel();

            cloned.PartyExternalId.Value = this.PartyExternalId.Value;
            cloned.PartyExternalIdType.Value = this.PartyExternalIdType.Value;
            cloned.PartyUniqueIdentifier.Value = this.PartyUniqueIdentifier.Value;
            cloned.PartyName.Value = this.PartyName.Value;
            cloned.PartyCountry.Value = this.PartyCountry.Value;
            cloned.ProcedureProfileId.Value = this.ProcedureProfileId.Value;
            cloned.SenderUserCode.Value = this.SenderUserCode.Value;
            cloned.SenderCompanyCode.Value = this.SenderCompanyCode.Value;
            cloned.SenderEmail.Value = this.SenderEmail.Value;
            // Id is copied first in every case; markAsNew may overwrite it below.
            cloned.Id.Value = this.Id.Value;
            cloned.FenlalioPackageFromId.Value = this.FenlalioPackageFromId.Value;

            // When markAsNew is true, the copy is marked new. Its Id node is then replaced as a
            // whole by GenerateRandomId, so only the copy gets a new identity and the source keeps
            // its own.
            if (markAsNew) 
            {
                cloned.MarkNew();
                cloned.Id = GenerateRandomId();
            }

            return cloned;
        }

        #endregion
   }

    /// <summary>
    /// Validator for FenlalioPackageSenderModel
    /// 
    /// Model: Node FenlalioPackageSender (FenlalioPackageSenderModelGenerated)
    /// </summary>
    [Serializable]
    public abstract class FenlalioPackageSenderModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<FenlalioPackageSenderModel>
    {
        /// <summary>
        /// No field rules are checked, so validation of a sender model always passes at this level.
        /// </summary>
        protected override bool OnValidate(FenlalioPackageSenderModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }
    #endregion

    #region Value Node

    /// <summary>
    /// Value Node for FenlalioPackageSenderModel
    /// 
    /// Model: Node FenlalioPackageSender (FenlalioPackageSenderModelGenerated)
    /// </summary>
    [Serializable]
    public abstract class FenlalioPackageSenderModelValueNodeGenerated : MVCEntityModelValueNodeBase<FenlalioPackageSenderModel>
    {
        #region Constructors

        /// <summary>
        /// Builds a node with no model value.
        /// </summary>
        public FenlalioPackageSenderModelValueNodeGenerated()
        { }

        /// <summary>
        /// Wraps the given model through the base constructor.
        /// </summary>
        public FenlalioPackageSenderModelValueNodeGenerated(FenlalioPackageSenderModel value)
            : base(value)
        { }

        #endregion
    }
    #endregion

    #region Collection

    /// <summary>
    /// Collection for FenlalioPackageSenderModel
    /// 
    /// Model: Node FenlalioPackageSender (FenlalioPackageSenderModelGenerated)
    /// </summary>
    [Serializable]
    public abstract class FenlalioPackageSenderModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioPackageSenderModel>
    {
    }
    #endregion

    #region Value Node Collection

    /// <summary>
    /// Value Node Collection for FenlalioPackageSenderModelValueNode
    /// 
    /// Model: Node FenlalioPackageSender (FenlalioPackageSenderModelGenerated)
    /// </summary>
    [Serializable]
    public abstract class FenlalioPackageSenderModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<FenlalioPackageSenderModelValueNode, FenlalioPackageSenderModel>
    {
    }

    #endregion
}
