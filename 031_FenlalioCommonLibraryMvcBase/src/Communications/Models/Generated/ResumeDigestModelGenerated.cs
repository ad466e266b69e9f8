/*
 * Generated base for a model with one string node and six 32-bit integer nodes, each kept in a
 * private field behind a virtual property with a protected setter. The constructor builds every
 * node and registers it with AddChildNode before attaching a ResumeDigestModelValidator; IsDirty
 * and Clone depend on those nodes existing. IsDirty reports unsaved changes when the base or any
 * node is dirty. Clone creates a ResumeDigestModel, copies each node's Value and the Id, and can
 * mark the copy as new with a generated Id.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
	[Serializable]
	public abstract partial class ResumeDigestModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// These fields are null until the constructor assigns them, and IsDirty dereferences each
		/// one without a check.
		/// </summary>
		private StringValueNode _ownerCompanyCode;
		private Int32ValueNode _numberOfInvites;
		private Int32ValueNode _numberOfOpportunitiesWithAccess;
		private Int32ValueNode _numberOfOpportunitiesAllMarkets;
		private Int32ValueNode _numberOfAwards;
		private Int32ValueNode _numberOfProposalsInEdition;
		private Int32ValueNode _totalOpportunities;
		
		#region Public properties

		public virtual StringValueNode OwnerCompanyCode
		{
			get
			{
				return _ownerCompanyCode;
			}

			protected set
			{
				_ownerCompanyCode = value;
			}
		}

		public virtual Int32ValueNode NumberOfInvites
		{
			get
			{
				return _numberOfInvites;
			}

			protected set
			{
				_numberOfInvites = value;
			}
		}

		public virtual Int32ValueNode NumberOfOpportunitiesWithAccess
		{
			get
			{
				return _numberOfOpportunitiesWithAccess;
			}

			protected set
			{
				_numberOfOpportunitiesWithAccess = value;
			}
		}

		public virtual Int32ValueNode NumberOfOpportunitiesAllMarkets
		{
			get
			{
				return _numberOfOpportunitiesAllMarkets;
			}

			protected set
			{
				_numberOfOpportunitiesAllMarkets = value;
			}
		}

		public virtual Int32ValueNode NumberOfAwards
		{
			get
			{
				return _numberOfAwards;
			}

			protected set
			{
				_numberOfAwards = value;
			}
		}

		public virtual Int32ValueNode NumberOfProposalsInEdition
		{
			get
			{
				return _numberOfProposalsInEdition;
			}

			protected set
			{
				_numberOfProposalsInEdition = value;
			}
		}

		public virtual Int32ValueNode TotalOpportunities
		{
			get
			{
				return _totalOpportunities;
			}

			protected set
			{
				_totalOpportunities = value;
			}
		}

		#endregion Public properties

		#region Other properties

		/// <summary>
		/// Gets a value indicating whether changes are still not saved to the database.
		/// </summary>
		/// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
		public override bool IsDirty
		{
			get
			{
				// The OR is evaluated left to right and stops at the first true flag, so a dirty
				// base skips all node checks. The result is false only when the base and all seven
				// nodes are clean.
				return base.IsDirty ||
				_ownerCompanyCode.IsDirty ||
				_numberOfInvites.IsDirty ||
				_numberOfOpportunitiesWithAccess.IsDirty ||
				_numberOfOpportunitiesAllMarkets.IsDirty ||
				_numberOfAwards.IsDirty ||
				_numberOfProposalsInEdition.IsDirty ||
				_totalOpportunities.IsDirty ||
				false;
			}
		}

		#endregion Other properties

		#region Constructors
		/// <summary>
		/// Each node instance registered here through AddChildNode is the same one stored in its
		/// backing field.
		/// </summary>
		public ResumeDigestModelGenerated()
		{
			OwnerCompanyCode = new StringValueNode();
			this.AddChildNode(OwnerCompanyCode);
			NumberOfInvites = new Int32ValueNode();
			this.AddChildNode(NumberOfInvites);
			NumberOfOpportunitiesWithAccess = new Int32ValueNode();
			this.AddChildNode(NumberOfOpportunitiesWithAccess);
			NumberOfOpportunitiesAllMarkets = new Int32ValueNode();
			this.AddChildNode(NumberOfOpportunitiesAllMarkets);
			NumberOfAwards = new Int32ValueNode();
			this.AddChildNode(NumberOfAwards);
			NumberOfProposalsInEdition = new Int32ValueNode();
			this.AddChildNode(NumberOfProposalsInEdition);
			TotalOpportunities = new Int32ValueNode();
			this.AddChildNode(TotalOpportunities);

			this.Validator = new ResumeDigestModelValidator();
		}

		#endregion Constructors

		#region ICloneable Members

		/// <summary>
		/// Performs a deep copy of current model and all its nodes.
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Passes markAsNew false, so the returned object keeps the source's Id value.
			return Clone(false);
		}

		/// <summary>
		/// Performs a deep copy of current model and all its nodes.
		/// </summary>
		/// <param name="markAsNew">Marks copied object as new (resets all internal properties, adds state).</param>
		/// <returns>Deep copy of current object.</returns>
		public virtual ResumeDigestModel Clone(bool markAsNew)
		{
			// The new instance runs the constructor above and gets its own nodes. Later changes to
			// a copied Value therefore do not touch this model's nodes.
			ResumeDigestModel copiedObject = new ResumeDigestModel();

			copiedObject.OwnerCompanyCode.Value = this.OwnerCompanyCode.Value;
			copiedObject.NumberOfInvites.Value = this.NumberOfInvites.Value;
			copiedObject.NumberOfOpportunitiesWithAccess.Value = this.NumberOfOpportunitiesWithAccess.Value;
			copiedObject.NumberOfOpportunitiesAllMarkets.Value = this.NumberOfOpportunitiesAllMarkets.Value;
			copiedObject.NumberOfAwards.Value = this.NumberOfAwards.Value;
			copiedObject.NumberOfProposalsInEdition.Value = this.NumberOfProposalsInEdition.Value;
			copiedObject.TotalOpportunities.Value = this.TotalOpportunities.Value;

			copiedObject.Id.Value = this.Id.Value;

			if (markAsNew)
			{
				copiedObject.MarkNew();
				// After MarkNew, the Id node is replaced by the one that GenerateRandomId returns,
				// which discards the Id copied just above.
				copiedObject.Id = GenerateRandomId();
			}

			return copiedObject;
		}

		#endregion ICloneable Members
	}
}
