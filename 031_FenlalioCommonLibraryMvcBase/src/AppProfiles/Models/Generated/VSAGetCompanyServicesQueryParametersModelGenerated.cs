/*
 * Carries the parameters of a company services query as six value nodes: a company code, a from
 * date and a to date, a result cap as Int32, and a start and end index as Int64. It derives from
 * MVCModelBase rather than the entity base, so unlike the offer item it has no Id or Clone here.
 * The constructor creates each node, attaches it as a child and installs the matching validator.
 * IsDirty combines the base flag with all six nodes.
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
	public abstract partial class VSAGetCompanyServicesQueryParametersModelGenerated : MVCModelBase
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

		private DateTimeValueNode _fromDate = null;
		public virtual DateTimeValueNode FromDate
		{
			get
			{
				return _fromDate;
			}
			protected set
			{
				_fromDate = value;
			}
		}

		private DateTimeValueNode _toDate = null;
		public virtual DateTimeValueNode ToDate
		{
			get
			{
				return _toDate;
			}
			protected set
			{
				_toDate = value;
			}
		}

		private Int32ValueNode _maxResults = null;
		public virtual Int32ValueNode MaxResults
		{
			get
			{
				return _maxResults;
			}
			protected set
			{
				_maxResults = value;
			}
		}

		private Int64ValueNode _startIdx = null;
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

		private Int64ValueNode _endIdx = null;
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
		/// Reads each field without a null check, so every node set in the constructor must stay
		/// non-null for this getter to return rather than throw.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
				|| _companyCode.IsDirty
				|| _fromDate.IsDirty
				|| _toDate.IsDirty
				|| _maxResults.IsDirty
				|| _startIdx.IsDirty
				|| _endIdx.IsDirty
				;
			}
		}

		public VSAGetCompanyServicesQueryParametersModelGenerated()
		{

			CompanyCode = new StringValueNode();
			AddChildNode(CompanyCode);
			
			FromDate = new DateTimeValueNode();
			AddChildNode(FromDate);
			
			ToDate = new DateTimeValueNode();
			AddChildNode(ToDate);
			
			MaxResults = new Int32ValueNode();
			AddChildNode(MaxResults);
			
			StartIdx = new Int64ValueNode();
			AddChildNode(StartIdx);
			
			EndIdx = new Int64ValueNode();
			AddChildNode(EndIdx);
			
			this.Validator = new VSAGetCompanyServicesQueryParametersModelValidator();
		}
		

	}
}
