using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using System;

using System.Web;


using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    /// <summary>
    /// Model for DynamicItemParameter, used for validation and manipulation via ASP.NET MVC layer. 
    /// </summary>
    [Serializable]
    public abstract partial class DynamicItemParameterModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {

        protected Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        {
            get
            {
                return this._name;
            }
            protected set
            {
                this._name = value;
            }
        }

        protected DynamicItemParameterTypeValueNode _type;
        public virtual DynamicItemParameterTypeValueNode Type
        {
            get
            {
                return this._type;
            }
            protected set
            {
                this._type = value;
            }
        }

        protected Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _value;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Value
        {
            get
            {
                return this._value;
            }
            protected set
            {
                this._value = value;
            }
        }

        protected Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState
        {
            get
            {
                return this._activationState;
            }
            protected set
            {
                this._activationState = value;
            }
        }

        protected Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _dynamicItemParametersId;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DynamicItemParametersId
        {
            get
            {
                return this._dynamicItemParametersId;
            }
            protected set
            {
                this._dynamicItemParametersId = value;
            }
        }


        /// <summary>
        /// Overriding common property to support generated properties.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // A model counts as changed when the base reports it or any of the five child
                // nodes does, so a new field must be added here too or its edits will go
                // unnoticed.
                return base.IsDirty || this._name.IsDirty || this._type.IsDirty || this._value.IsDirty || this._activationState.IsDirty || this._dynamicItemParametersId.IsDirty;
            }
        }

        /// <summary>
        /// Default constructor. 
        /// Please note that it also creates all the children, declared as public virtual properties.
        /// </summary>
        public DynamicItemParameterModelGenerated() : base()
        {
            // Every child is created and registered before the model is used, so the child fields
            // are never null; IsDirty and Clone read them without null checks and would throw if
            // one were left out.
            this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
            this.Type = new DynamicItemParameterTypeValueNode();
            this.AddChildNode(this.Type);
            this.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Value);
            this.ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(this.ActivationState);
            this.DynamicItemParametersId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.DynamicItemParametersId);
           // The validator is assigned last, after all children exist.
           this.Validator = new DynamicItemParameterModelValidator();


        }

        /// <summary>
        /// Creates a copy of this instance, while also copying all of its children. This method calls Clone(false).
        /// </summary>
        /// <returns>A copy of this instance, as an object.</returns>
        public override object Clone()
        {
            // Plain cloning keeps the same Id and state, so the copy still stands for the same
            // record.
            return this.Clone(false);
        }


        /// <summary>
        /// Creates a copy of this instance, while also copying all of its children.
        /// </summary>
        /// <param name="markAsNew">
        ///     If True, this method will call the MarkNew method on the Clone instance and give it a new random ID.
        /// </param>
        /// <returns>A copy of this instance.</returns>
        public virtual DynamicItemParameterModel Clone(bool markAsNew)
        {
            // The new model's constructor builds empty children, and only their values are copied,
            // so the clone shares no value node objects with the source.
            DynamicItemParameterModel clone = new DynamicItemParameterModel();

            clone.Name.Value = this.Name.Value;
            clone.Type.Value = this.Type.Value;
            clone.Value.Value = this.Value.Value;
            // The Id is copied first and replaced below when a new record is wanted.
            clone.Id.Value = base.Id.Value;
            clone.ActivationState.Value = this.ActivationState.Value;
            clone.DynamicItemParametersId.Value = this.DynamicItemParametersId.Value;
 
            if (markAsNew)
            {
                // MarkNew runs before the Id is replaced, so the copy is both flagged as new and
                // given a fresh random Id rather than sharing the source record's Id.
                clone.MarkNew();
                clone.Id = GenerateRandomId();
                    
            }

            return clone;
        }	




    } //Class_End
} //Namespace_End
