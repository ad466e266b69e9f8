using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	/// <summary>
	///  Is an representation of an instance of model CompanyCounter
	/// </summary>
	[Serializable]
	public abstract class CompanyCounterModelGenerated : MVCEntityModelBase
	{
		#region Private fields declaration

		private StringValueNode _companyCode;
		private CounterTypeValueNode _counterType;
		private Int32ValueNode _counterValue;
		private DateTimeValueNode _lastUpdateDate;

		#endregion

		#region Public properties to allow access to the underlying NodeController

		/// <summary> Gets the node that wraps the CompanyCode property</summary>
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

		/// <summary> Gets the node that wraps the CounterType property</summary>
		public virtual CounterTypeValueNode CounterType
		{
			get
			{
				return _counterType;
			}
			protected set
			{
				_counterType = value;
			}
		}

		/// <summary> Gets the node that wraps the CounterValue property</summary>
		public virtual Int32ValueNode CounterValue
		{
			get
			{
				return _counterValue;
			}
			protected set
			{
				_counterValue = value;
			}
		}

		/// <summary> Gets the node that wraps the LastUpdateDate property</summary>
		public virtual DateTimeValueNode LastUpdateDate
		{
			get
			{
				return _lastUpdateDate;
			}
			protected set
			{
				_lastUpdateDate = value;
			}
		}

		#endregion

		public override bool IsDirty
        {
        	// The child nodes are read directly, so this relies on the constructor having created
        	// all four before any IsDirty check.
        	get { return base.IsDirty || _companyCode.IsDirty || _counterType.IsDirty || _counterValue.IsDirty || _lastUpdateDate.IsDirty; }
		}

		#region Constructors

		/// <summary> Auto generated default instantiation method. </summary>
		public CompanyCounterModelGenerated()
		{
			// Each value node is registered as a child right after it is created, so the tree sees
			// every field the model exposes.
			CompanyCode = new StringValueNode();
			AddChildNode(CompanyCode);
			CounterType = new CounterTypeValueNode();
			AddChildNode(CounterType);
			CounterValue = new Int32ValueNode();
			AddChildNode(CounterValue);
			LastUpdateDate = new DateTimeValueNode();
			AddChildNode(LastUpdateDate);
			// The validator is set last, after all the child nodes exist.
			Validator = new CompanyCounterModelValidator();
		}

		#endregion

		/// <summary> Shallow clone this Object. </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary> Shallow clone this Object. </summary>
		/// <param name="markAsNew">Indicates if the new instance of the Model is to be marked as new. Every clone is a Deep Copy,
		/// run-time flags such as IsNew IsDirty and ToBeDeleted are not copied to the new instance.
		/// The copy of this object will receive a new randomly generated Id.</param>
		/// <returns>An copy of an instance of Model CompanyCounter</returns>
		public virtual CompanyCounterModel Clone(bool markAsNew)
		{
			// Only the node values and the Id are copied; IsNew, IsDirty and ToBeDeleted start
			// fresh on the clone.
			CompanyCounterModel clone = new CompanyCounterModel ();

			clone.CompanyCode.Value = CompanyCode.Value;
			clone.CounterType.Value = CounterType.Value;
			clone.CounterValue.Value = CounterValue.Value;
			clone.LastUpdateDate.Value = LastUpdateDate.Value;
			// The clone keeps the same Id unless markAsNew is true.
			clone.Id.Value = Id.Value;

			if(markAsNew)
			{
				clone.MarkNew();
				// This replaces the Id node outright, so the value copied into the old node just
				// before is dropped.
				clone.Id = GenerateRandomId();
			}

			return clone;
		}
	}
}
