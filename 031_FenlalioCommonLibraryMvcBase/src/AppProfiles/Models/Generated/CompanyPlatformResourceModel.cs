#region Auto-generated Designer documentation section

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web;
using AlneDex.Archive.Client;
using AlneDex.Services.Marketplace.Contracts.References;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

#endregion Auto-generated Designer documentation section

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    /// <summary>
    /// A generated model CompanyPlatformResourceModelGenerated.
    /// </summary>
    [Serializable]
    public abstract class CompanyPlatformResourceModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// A field for the CompanyCode property.
        /// </summary>
        private StringValueNode _companyCode;

        /// <summary>
        /// A field for the Marketplace property.
        /// </summary>
        private StringValueNode _marketplace;

        /// <summary>
        /// A field for the ResourceName property.
        /// </summary>
        private StringValueNode _resourceName;

        /// <summary>
        /// A field for the IsActive property.
        /// </summary>
        private BooleanValueNode _isActive;

        /// <summary>
        /// A field for the StartDate property.
        /// </summary>
        private DateTimeValueNode _startDate;

        /// <summary>
        /// A field for the EndDate property.
        /// </summary>
        private DateTimeValueNode _endDate;
        /// <summary>
        /// Gets the value of the CompanyCode property.
        /// </summary>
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

        /// <summary>
        /// Gets the value of the Marketplace property.
        /// </summary>
        public virtual StringValueNode Marketplace
        {
            get
            {
                return _marketplace;
            }
            protected set
            {
                _marketplace = value;
            }
        }

        /// <summary>
        /// Gets the value of the ResourceName property.
        /// </summary>
        public virtual StringValueNode ResourceName
        {
            get
            {
                return _resourceName;
            }
            protected set
            {
                _resourceName = value;
            }
        }

        /// <summary>
        /// Gets the value of the IsActive property.
        /// </summary>
        public virtual BooleanValueNode IsActive
        {
            get
            {
                return _isActive;
            }
            protected set
            {
                _isActive = value;
            }
        }

        /// <summary>
        /// Gets the value of the StartDate property.
        /// </summary>
        public virtual DateTimeValueNode StartDate
        {
            get
            {
                return _startDate;
            }
            protected set
            {
                _startDate = value;
            }
        }

        /// <summary>
        /// Gets the value of the EndDate property.
        /// </summary>
        public virtual DateTimeValueNode EndDate
        {
            get
            {
                return _endDate;
            }
            protected set
            {
                _endDate = value;
            }
        }
        /// <summary>
        /// Gets a values indicatng whether the IsDirty state of this ValueNode has a value set to true.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // A change to any one field makes the whole model dirty, so each new child node
                // must be added to this chain as well as to the constructor.
                return base.IsDirty
                    || _companyCode.IsDirty
                    || _marketplace.IsDirty
                    || _resourceName.IsDirty
                    || _isActive.IsDirty
                    || _startDate.IsDirty
                    || _endDate.IsDirty;
            }
        }

        /// <summary>
        /// Creates an instance of CompanyPlatformResourceModel, initializing all of its child nodes as well.
        /// </summary>
        public CompanyPlatformResourceModelGenerated()
        {
            // Each node is created and then registered as a child in the same order it is
            // declared, so the tree sees all six fields before the validator is attached.
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            Marketplace = new StringValueNode();
            AddChildNode(Marketplace);
            ResourceName = new StringValueNode();
            AddChildNode(ResourceName);
            IsActive = new BooleanValueNode();
            AddChildNode(IsActive);
            StartDate = new DateTimeValueNode();
            AddChildNode(StartDate);
            EndDate = new DateTimeValueNode();
            AddChildNode(EndDate);
            // The validator is set last, once every child node exists, because validation reads
            // those nodes.
            this.Validator = new CompanyPlatformResourceModelValidator();
        }

        /// <summary>
        /// Creates a new instance of the CompanyPlatformResourceModelGenerated, cloned from the current instance.
        /// </summary>
        /// <returns>A new instance of the current instance.</returns>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Creates a new instance of the CompanyPlatformResourceModel, cloned from the current instance.
        /// </summary>
        /// <param name="markAsNew">A value indicating whether the newly created instance should be marked as new immediately.</param>
        /// <returns>A new instance of the current instance.</returns>
        public virtual CompanyPlatformResourceModel Clone(bool markAsNew)
        {
            // The copy is always the concrete CompanyPlatformResourceModel, so subclasses of it
            // are cloned as the base type and lose any extra state.
            CompanyPlatformResourceModel CompanyPlatformResourceModel = new CompanyPlatformResourceModel();
            CompanyPlatformResourceModel.CompanyCode.Value = CompanyCode.Value;
            CompanyPlatformResourceModel.Marketplace.Value = Marketplace.Value;
            CompanyPlatformResourceModel.ResourceName.Value = ResourceName.Value;
            CompanyPlatformResourceModel.IsActive.Value = IsActive.Value;
            CompanyPlatformResourceModel.StartDate.Value = StartDate.Value;
            CompanyPlatformResourceModel.EndDate.Value = EndDate.Value;
            // The Id is copied first so that a plain clone still refers to the same stored
            // resource.
            CompanyPlatformResourceModel.Id.Value = Id.Value;
            // Marking as new replaces the copied Id with a random one, so Persist on the clone
            // sends a create rather than an update of the source.
            if(markAsNew)
            {
                CompanyPlatformResourceModel.MarkNew();
                CompanyPlatformResourceModel.Id = GenerateRandomId();
            }
            return CompanyPlatformResourceModel;
        }
    }

    /// <summary>
    /// A validator for the CompanyPlatformResourceModel.
    /// </summary>
    [Serializable]
    public abstract class CompanyPlatformResourceModelValidatorGenerated : NodeValidator<CompanyPlatformResourceModel>
    {
        /// <summary>
        /// Invokes the validation for the specified instance. The parents' validation will be invoked first.
        /// </summary>
        /// <param name="node">The node to validate.</param>
        /// <returns>true if validation succeeded; otherwise false.</returns>
        protected override bool OnValidate(CompanyPlatformResourceModel node)
        {
            // No field rules are checked here, so validation of this model always succeeds unless
            // a subclass adds checks.
            bool success = true;
            
            return success;
        }

    }

    /// <summary>
    /// A value node for the CompanyPlatformResourceModel.
    /// </summary>
    [Serializable]
    public abstract class CompanyPlatformResourceModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyPlatformResourceModel>
    {
        /// <summary>
        /// Creates an empty instance of the node.
        /// </summary>
        public CompanyPlatformResourceModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Creates an instance of the node with the specified non-null value.
        /// </summary>
        /// <param name="value">The non-null value of the node.</param>
        public CompanyPlatformResourceModelValueNodeGenerated(CompanyPlatformResourceModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// A collection for the CompanyPlatformResourceModel.
    /// </summary>
    [Serializable]
    public abstract class CompanyPlatformResourceModelCollectionGenerated : NodeBase<CompanyPlatformResourceModel>
    {
    }

    /// <summary>
    /// A value node collection for the CompanyPlatformResourceModel.
    /// </summary>
    [Serializable]
    public abstract class CompanyPlatformResourceModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompanyPlatformResourceModelValueNode, CompanyPlatformResourceModel>
    {
    }
}
