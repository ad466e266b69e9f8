/*
 * Defines the base of the job log search parameters as four child value nodes: start index, end
 * index, order parameter and the audit fields flag. It derives from MVCModelBase rather than the
 * entity base and defines no Clone. The constructor builds and registers each node before
 * attaching the validator, and IsDirty ORs every node flag with the base flag.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;
using Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models;
using Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MetaModels;
namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models.Generated
{
	[Serializable]
	public abstract class JobLogSearchQueryQueryParametersModelGenerated : MVCModelBase
	{
		
		private Int64ValueNode _startIdx;

		private Int64ValueNode _endIdx;

		private JobLogSearchQueryOrderParamValueNode _orderParam;

		private BooleanValueNode _getAuditFields;
			
		public virtual Int64ValueNode StartIdx
		{
			get { return _startIdx; }
			protected set { _startIdx = value; }
		}

		public virtual Int64ValueNode EndIdx
		{
			get { return _endIdx; }
			protected set { _endIdx = value; }
		}

		public virtual JobLogSearchQueryOrderParamValueNode OrderParam
		{
			get { return _orderParam; }
			protected set { _orderParam = value; }
		}

		public virtual BooleanValueNode GetAuditFields
		{
			get { return _getAuditFields; }
			protected set { _getAuditFields = value; }
		}

		public override bool IsDirty
		{
			get
			{
				// True as soon as any one parameter node changes; all four fields must be non-null
				// here, which the constructor guarantees by creating them first.
				return base.IsDirty ||
					_startIdx.IsDirty ||
					_endIdx.IsDirty ||
					_orderParam.IsDirty ||
					_getAuditFields.IsDirty;
			}
		}

		public JobLogSearchQueryQueryParametersModelGenerated()
		{
			this.StartIdx = new Int64ValueNode();
			this.AddChildNode(this.StartIdx);
			this.EndIdx = new Int64ValueNode();
			this.AddChildNode(this.EndIdx);
			this.OrderParam = new JobLogSearchQueryOrderParamValueNode();
			this.AddChildNode(this.OrderParam);
			this.GetAuditFields = new BooleanValueNode();
			this.AddChildNode(this.GetAuditFields);
			base.Validator = new JobLogSearchQueryQueryParametersModelValidator();
			return;			
		}
	}
}
