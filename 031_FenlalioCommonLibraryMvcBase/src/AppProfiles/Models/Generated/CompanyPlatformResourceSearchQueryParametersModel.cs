#region Auto-generated Designer documentation section

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web;
using AlneDex.Archive.Client;
using AlneDex.Services.Marketplace.Contracts.References;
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
    /// A Search Query Parameters for an Search Result of CompanyPlatformResource
    /// </summary>
    [Serializable]
    public abstract class CompanyPlatformResourceSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        StringValueNode _companyCode;
        StringValueNode _resourceName;
        StringValueNode _marketplace;
        BooleanValueNode _isActive;
        Int64ValueNode _startIdx;
        Int64ValueNode _endIdx;
        CompanyPlatformResourceSearchOrderParamValueNode _orderParam;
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
        /// Gets the value of the StartIdx property.
        /// </summary>
        public virtual Int64ValueNode StartIdx
        {
            get
            {
                return _startIdx;
            }
            protected set
            {
                _startIdx = value;
            }
        }
        /// <summary>
        /// Gets the value of the EndIdx property.
        /// </summary>
        public virtual Int64ValueNode EndIdx
        {
            get
            {
                return _endIdx;
            }
            protected set
            {
                _endIdx = value;
            }
        }
        /// <summary>
        /// Gets the value of the OrderParam property.
        /// </summary>
        public virtual CompanyPlatformResourceSearchOrderParamValueNode OrderParam
        {
            get
            {
                return _orderParam;
            }
            protected set
            {
                _orderParam = value;
            }
        }
        /// <summary>
        /// Gets a values indicatng whether the IsDirty state of this ValueNode has a value set to true.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Any changed filter, paging bound or sort order marks the parameters dirty, so
                // each new node needs an entry here.
                return base.IsDirty
                    || _companyCode.IsDirty
                    || _resourceName.IsDirty
                    || _marketplace.IsDirty
                    || _isActive.IsDirty
                    || _startIdx.IsDirty
                    || _endIdx.IsDirty
                    || _orderParam.IsDirty;
            }
        }

        /// <summary>
        /// Creates an instance of CompanyPlatformResourceSearchQueryParametersModel, initializing all of its child nodes as well.
        /// </summary>
        public CompanyPlatformResourceSearchQueryParametersModelGenerated()
        {
            // Child nodes are created and registered in declaration order before the validator is
            // attached.
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            ResourceName = new StringValueNode();
            AddChildNode(ResourceName);
            Marketplace = new StringValueNode();
            AddChildNode(Marketplace);
            IsActive = new BooleanValueNode();
            AddChildNode(IsActive);
            // StartIdx and EndIdx are the paging bounds and OrderParam the sort order sent with
            // the search.
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
            OrderParam = new CompanyPlatformResourceSearchOrderParamValueNode();
            AddChildNode(OrderParam);
            // The validator is attached after the nodes it may inspect have been created.
            this.Validator = new CompanyPlatformResourceSearchQueryParametersModelValidator();
        }

    }

    /// <summary>
    /// A validator for the CompanyPlatformResourceSearchQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract class CompanyPlatformResourceSearchQueryParametersModelValidatorGenerated : NodeValidator<CompanyPlatformResourceSearchQueryParametersModel>
    {
        /// <summary>
        /// Invokes the validation for the specified instance. The parents' validation will be invoked first.
        /// </summary>
        /// <param name="node">The node to validate.</param>
        /// <returns>true if validation succeeded; otherwise false.</returns>
        protected override bool OnValidate(CompanyPlatformResourceSearchQueryParametersModel node)
        {
            // No rules are checked, so any combination of filters and bounds passes validation.
            bool success = true;
            
            return success;
        }

    }

    /// <summary>
    /// A value node for the CompanyPlatformResourceSearchQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract class CompanyPlatformResourceSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<CompanyPlatformResourceSearchQueryParametersModel>
    {
        /// <summary>
        /// Creates an empty instance of the node.
        /// </summary>
        public CompanyPlatformResourceSearchQueryParametersModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Creates an instance of the node with the specified non-null value.
        /// </summary>
        /// <param name="value">The non-null value of the node.</param>
        public CompanyPlatformResourceSearchQueryParametersModelValueNodeGenerated(CompanyPlatformResourceSearchQueryParametersModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// A collection for the CompanyPlatformResourceSearchQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract class CompanyPlatformResourceSearchQueryParametersModelCollectionGenerated : NodeBase<CompanyPlatformResourceSearchQueryParametersModel>
    {
    }

    /// <summary>
    /// A value node collection for the CompanyPlatformResourceSearchQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract class CompanyPlatformResourceSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyPlatformResourceSearchQueryParametersModelValueNode, CompanyPlatformResourceSearchQueryParametersModel>
    {
    }
}
