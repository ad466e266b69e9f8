using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// Represents a service provision.
	///
	/// This class is an auto generated class!
	/// To provide custom implementation override this class in WELROBEX.CommonLibrary.MvcBase/MvcBase/AppProfiles/Models/ServiceProvisionItemModel.cs!
	/// </summary>
	[Serializable]
	public abstract class ServiceProvisionItemModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// Specifies a reference that can be used as identification.
		/// </summary>
		private StringValueNode _reference;
		/// <summary>
		/// Specifies the company that initiated the provision of services.
		/// </summary>
		private StringValueNode _companyCode;
		/// <summary>
		/// Specifies the user that initiated the service provision.
		/// </summary>
		private StringValueNode _userCode;
		/// <summary>
		/// Specifies the company responsible forthe service provisions.
		/// </summary>
		private StringValueNode _responsibleCompanyCode;
		/// <summary>
		/// Specifies the user that is responsible for the service provisions.
		/// </summary>
		private StringValueNode _responsibleUserCode;
		/// <summary>
		/// Specifies the serviceItemCode and quantity of the  service offer.
		/// </summary>
		private ServiceProvisionOfferItemModelValueNodeCollectionValueNode _serviceItems;
		/// <summary>
		/// Specifies if the service provision has external integration. If it has, emails for supplier and buyer will not be created.
		/// </summary>
		private BooleanValueNode _hasExternalIntegration;
		/// <summary>
		/// Specifies a action to be performed after the service is provided.
		/// </summary>
		private ServiceActionValueNode _action;
		/// <summary>
		/// Specifies a reference that can be used as identification.
		/// </summary>
		public virtual StringValueNode Reference
		{
			get
			{
				return _reference;
			}
			protected set
			{
				_reference = value;
			}
		}
		/// <summary>
		/// Specifies the company that initiated the provision of services.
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
		/// Specifies the user that initiated the service provision.
		/// </summary>
		public virtual StringValueNode UserCode
		{
			get
			{
				return _userCode;
			}
			protected set
			{
				_userCode = value;
			}
		}
		/// <summary>
		/// Specifies the company responsible forthe service provisions.
		/// </summary>
		public virtual StringValueNode ResponsibleCompanyCode
		{
			get
			{
				return _responsibleCompanyCode;
			}
			protected set
			{
				_responsibleCompanyCode = value;
			}
		}
		/// <summary>
		/// Specifies the user that is responsible for the service provisions.
		/// </summary>
		public virtual StringValueNode ResponsibleUserCode
		{
			get
			{
				return _responsibleUserCode;
			}
			protected set
			{
				_responsibleUserCode = value;
			}
		}
		/// <summary>
		/// Specifies the serviceItemCode and quantity of the  service offer.
		/// </summary>
		public virtual ServiceProvisionOfferItemModelValueNodeCollectionValueNode ServiceItems
		{
			get
			{
				return _serviceItems;
			}
			protected set
			{
				_serviceItems = value;
			}
		}
		/// <summary>
		/// Specifies if the service provision has external integration. If it has, emails for supplier and buyer will not be created.
		/// </summary>
		public virtual BooleanValueNode HasExternalIntegration
		{
			get
			{
				return _hasExternalIntegration;
			}
			protected set
			{
				_hasExternalIntegration = value;
			}
		}
		/// <summary>
		/// Specifies a action to be performed after the service is provided.
		/// </summary>
		public virtual ServiceActionValueNode Action
		{
			get
			{
				return _action;
			}
			protected set
			{
				_action = value;
			}
		}

		/// <summary>
		/// Dirty if the node itself or any of the eight child nodes changed. It reads the fields
		/// directly, so it relies on the constructor having set each one.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
					|| _reference.IsDirty
					|| _companyCode.IsDirty
					|| _userCode.IsDirty
					|| _responsibleCompanyCode.IsDirty
					|| _responsibleUserCode.IsDirty
					|| _serviceItems.IsDirty
					|| _hasExternalIntegration.IsDirty
					|| _action.IsDirty;
			}
		}



		/// <summary>
		/// Plain clone keeps the source Id and does not mark the copy as new.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// Copies every value into a fresh ServiceProvisionItemModel. With markAsNew true, the copy
		/// and each cloned service item are flagged as new and get a random Id.
		/// </summary>
		public virtual ServiceProvisionItemModel Clone(bool markAsNew)
		{
			var comObj = new ServiceProvisionItemModel();
			comObj.Reference.Value = this.Reference.Value;
			comObj.CompanyCode.Value = this.CompanyCode.Value;
			comObj.UserCode.Value = this.UserCode.Value;
			comObj.ResponsibleCompanyCode.Value = this.ResponsibleCompanyCode.Value;
			comObj.ResponsibleUserCode.Value = this.ResponsibleUserCode.Value;
			// Service items are copied only when there is at least one. Otherwise the clone keeps
			// the empty collection node created by its constructor.
			if (this.ServiceItems.HasValue && this.ServiceItems.Value.ChildNodesCount > 0)
			{
				// A new list is built so the clone never shares item nodes with the source.
				comObj.ServiceItems.Value = new NodeBase<ServiceProvisionOfferItemModelValueNode>();
				foreach (var tmpItem in this.ServiceItems.Value)
				{
					// Each item is cloned with the same markAsNew flag, so a new parent never
					// points at item Ids it shares with the source.
					comObj.ServiceItems.Value.AddChildNode(new ServiceProvisionOfferItemModelValueNode(tmpItem.Value.Clone(markAsNew)));
				}
			}
			comObj.HasExternalIntegration.Value = this.HasExternalIntegration.Value;
			comObj.Action.Value = this.Action.Value;

			// The Id is copied first and overwritten below only for a new copy. Reordering these
			// steps would let the source Id survive on a copy marked new.
			comObj.Id.Value = this.Id.Value;
			if (markAsNew)
			{
				comObj.MarkNew();
				comObj.Id = GenerateRandomId();
			}
			return comObj;
		}


		/// <summary>
		/// Creates a new instance of ServiceProvisionItemModel.
		/// </summary>
		public ServiceProvisionItemModelGenerated()
		{
			// Every field node is created and added as a child here. IsDirty and Clone depend on
			// them existing, and adding them as children keeps them part of the tree.
			Reference = new StringValueNode();
			this.AddChildNode(Reference);

			CompanyCode = new StringValueNode();
			this.AddChildNode(CompanyCode);

			UserCode = new StringValueNode();
			this.AddChildNode(UserCode);

			ResponsibleCompanyCode = new StringValueNode();
			this.AddChildNode(ResponsibleCompanyCode);

			ResponsibleUserCode = new StringValueNode();
			this.AddChildNode(ResponsibleUserCode);

			ServiceItems = new ServiceProvisionOfferItemModelValueNodeCollectionValueNode();
			this.AddChildNode(ServiceItems);

			HasExternalIntegration = new BooleanValueNode();
			this.AddChildNode(HasExternalIntegration);

			Action = new ServiceActionValueNode();
			this.AddChildNode(Action);


			// The validator is attached last, after all child nodes exist.
			Validator = new ServiceProvisionItemModelValidator();

		}

	}
}
