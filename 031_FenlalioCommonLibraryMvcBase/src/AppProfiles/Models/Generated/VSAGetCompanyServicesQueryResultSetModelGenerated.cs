/*
 * Describes one row of a company services query result: company code, marketplace, resource name,
 * an active flag, and a start and end date, each in its own value node. Like the parameters model,
 * it derives from MVCModelBase, registers every node as a child in the constructor and sets its
 * own validator last. IsDirty reports true when the base or any of the six nodes is dirty.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	[Serializable]
	public abstract partial class VSAGetCompanyServicesQueryResultSetModelGenerated : MVCModelBase
	{
		// Properties
		
		private StringValueNode _companyCode = null;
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

		private StringValueNode _marketplace = null;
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

		private StringValueNode _resourceName = null;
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

		private BooleanValueNode _isActive = null;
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

		private DateTimeValueNode _startDate = null;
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

		private DateTimeValueNode _endDate = null;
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
		/// Short-circuits on the first dirty source, checking the base first and then the nodes in
		/// declaration order. For example, a changed Marketplace returns true without reading the
		/// four nodes after it. Every field must be non-null for this getter to work.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
				|| _companyCode.IsDirty
				|| _marketplace.IsDirty
				|| _resourceName.IsDirty
				|| _isActive.IsDirty
				|| _startDate.IsDirty
				|| _endDate.IsDirty
				;
			}
		}

		public VSAGetCompanyServicesQueryResultSetModelGenerated()
		{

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
			
			this.Validator = new VSAGetCompanyServicesQueryResultSetModelValidator();
		}
		

	}
}
