/*
 * Defines the search query parameters model, with eleven child value nodes for the search
 * criteria, two Int64 index nodes and ordering, plus its generated validator. The constructor
 * creates each node, stores it through its protected setter, registers it with AddChildNode, and
 * then sets Validator. IsDirty then reports a change when the base or any of the eleven nodes is
 * dirty. ApplicationUserProfileSearchQueryParametersModel and its validator are the concrete types
 * on top of these two abstract ones.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Net.Http;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

    /// <summary>
    /// Every property is virtual with a protected setter. Outside code can work only with the
    /// existing node instances, and only this class and its subclasses can swap a node.
    /// </summary>
    [Serializable]
    public abstract class ApplicationUserProfileSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// IsDirty reads these backing fields directly, so overriding a property getter does not
        /// change dirty tracking.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _inAdminMode;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode InAdminMode
        {
            get
            {
                return this._inAdminMode;
            }
            protected set
            {
                this._inAdminMode = value;
            }
        }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
        {
            get
            {
                return this._description;
            }
            protected set
            {
                this._description = value;
            }
        }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _mainApplicationProfileName;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MainApplicationProfileName
        {
            get
            {
                return this._mainApplicationProfileName;
            }
            protected set
            {
                this._mainApplicationProfileName = value;
            }
        }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            protected set
            {
                this._companyCode = value;
            }
        }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _ownerCode;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OwnerCode
        {
            get
            {
                return this._ownerCode;
            }
            protected set
            {
                this._ownerCode = value;
            }
        }
        /// <summary>
        /// OwnerType and OrderParam are the two criteria held in type-specific nodes rather than
        /// library string, boolean or Int64 nodes.
        /// </summary>
        private ApplicationProfileOwnerTypeValueNode _ownerType;

        public virtual ApplicationProfileOwnerTypeValueNode OwnerType
        {
            get
            {
                return this._ownerType;
            }
            protected set
            {
                this._ownerType = value;
            }
        }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _bUOwnerCode;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BUOwnerCode
        {
            get
            {
                return this._bUOwnerCode;
            }
            protected set
            {
                this._bUOwnerCode = value;
            }
        }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userOwnerCode;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserOwnerCode
        {
            get
            {
                return this._userOwnerCode;
            }
            protected set
            {
                this._userOwnerCode = value;
            }
        }
        /// <summary>
        /// StartIdx and EndIdx are independent Int64 nodes. No relation between them is checked
        /// here or in the generated validator.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
        {
            get
            {
                return this._startIdx;
            }
            protected set
            {
                this._startIdx = value;
            }
        }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
        {
            get
            {
                return this._endIdx;
            }
            protected set
            {
                this._endIdx = value;
            }
        }
        /// <summary>
        /// OrderParam can be compared with a member-name string through the == and != operators of
        /// ApplicationUserProfileSearchOrderParamValueNode.
        /// </summary>
        private ApplicationUserProfileSearchOrderParamValueNode _orderParam;

        public virtual ApplicationUserProfileSearchOrderParamValueNode OrderParam
        {
            get
            {
                return this._orderParam;
            }
            protected set
            {
                this._orderParam = value;
            }
        }

        /// <summary>
        /// ORs the base flag with each child's flag, reading the fields directly. It needs all
        /// eleven fields to be non-null, which the constructor ensures; a subclass that sets any of
        /// them to null makes this getter throw NullReferenceException. For example, if only
        /// CompanyCode changed, the base gives false, CompanyCode gives true, and IsDirty is true.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._inAdminMode.IsDirty || this._description.IsDirty || this._mainApplicationProfileName.IsDirty || this._companyCode.IsDirty || this._ownerCode.IsDirty || this._ownerType.IsDirty || this._bUOwnerCode.IsDirty || this._userOwnerCode.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty || this._orderParam.IsDirty;
            }
        }

        /// <summary>
        /// Each node is stored through its property and then read back and passed to AddChildNode,
        /// so the field and the registered child are the same object. Adding a criterion takes
        /// three edits: a field and property, a create-and-register pair here, and a term in
        /// IsDirty.
        /// </summary>
        public ApplicationUserProfileSearchQueryParametersModelGenerated() : base()
        {
            this.InAdminMode = (new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            this.AddChildNode(this.InAdminMode);
            this.Description = (new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            this.AddChildNode(this.Description);
            this.MainApplicationProfileName = (new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            this.AddChildNode(this.MainApplicationProfileName);
            this.CompanyCode = (new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            this.AddChildNode(this.CompanyCode);
            this.OwnerCode = (new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            this.AddChildNode(this.OwnerCode);
            this.OwnerType = (new ApplicationProfileOwnerTypeValueNode());
            this.AddChildNode(this.OwnerType);
            this.BUOwnerCode = (new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            this.AddChildNode(this.BUOwnerCode);
            this.UserOwnerCode = (new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            this.AddChildNode(this.UserOwnerCode);
            this.StartIdx = (new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode());
            this.AddChildNode(this.StartIdx);
            this.EndIdx = (new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode());
            this.AddChildNode(this.EndIdx);
            this.OrderParam = (new ApplicationUserProfileSearchOrderParamValueNode());
            this.AddChildNode(this.OrderParam);
            // Set last, after all children exist. The concrete validator adds no rules, so the
            // OnValidate below is what runs.
            this.Validator = new ApplicationUserProfileSearchQueryParametersModelValidator();
        }
    }

    [Serializable]
    public abstract class ApplicationUserProfileSearchQueryParametersModelValidatorGenerated : NodeValidator<ApplicationUserProfileSearchQueryParametersModel>
    {
        /// <summary>
        /// No rules are generated for this model, so the result is always true whatever the node
        /// holds.
        /// </summary>
        protected override bool OnValidate(ApplicationUserProfileSearchQueryParametersModel node)
        {
            var isValid = true;

            return isValid;
        }
    }

}
