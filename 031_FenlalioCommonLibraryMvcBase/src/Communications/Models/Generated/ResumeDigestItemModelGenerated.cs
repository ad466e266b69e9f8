/*
 * Generated base for a model with seven string nodes and two date-time nodes, each kept in a
 * private field behind a virtual property with a protected setter. The constructor creates every
 * node and passes it to AddChildNode, then attaches a ResumeDigestItemModelValidator; IsDirty and
 * Clone both depend on those nodes existing. IsDirty combines the base flag with the flag of each
 * node. Clone builds a fresh ResumeDigestItemModel, copies each node's Value and the Id, and can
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
	public abstract partial class ResumeDigestItemModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// These backing fields stay null until the constructor assigns them. IsDirty reads each
		/// one without a null check, so none may be left unset.
		/// </summary>
		private StringValueNode _managingAuthorityCompanyCode;
		private StringValueNode _managingAuthorityName;
		private StringValueNode _procedureType;
		private StringValueNode _requestUniqueIdentifier;
		private StringValueNode _requestReference;
		private StringValueNode _requestDescription;
		private StringValueNode _fullLocation;
		private DateTimeValueNode _publishingDate;
		private DateTimeValueNode _expirationDate;
		
		#region Public properties

		public virtual StringValueNode ManagingAuthorityCompanyCode
		{
			get
			{
				return _managingAuthorityCompanyCode;
			}

			protected set
			{
				_managingAuthorityCompanyCode = value;
			}
		}

		public virtual StringValueNode ManagingAuthorityName
		{
			get
			{
				return _managingAuthorityName;
			}

			protected set
			{
				_managingAuthorityName = value;
			}
		}

		public virtual StringValueNode ProcedureType
		{
			get
			{
				return _procedureType;
			}

			protected set
			{
				_procedureType = value;
			}
		}

		public virtual StringValueNode RequestUniqueIdentifier
		{
			get
			{
				return _requestUniqueIdentifier;
			}

			protected set
			{
				_requestUniqueIdentifier = value;
			}
		}

		public virtual StringValueNode RequestReference
		{
			get
			{
				return _requestReference;
			}

			protected set
			{
				_requestReference = value;
			}
		}

		public virtual StringValueNode RequestDescription
		{
			get
			{
				return _requestDescription;
			}

			protected set
			{
				_requestDescription = value;
			}
		}

		public virtual StringValueNode FullLocation
		{
			get
			{
				return _fullLocation;
			}

			protected set
			{
				_fullLocation = value;
			}
		}

		public virtual DateTimeValueNode PublishingDate
		{
			get
			{
				return _publishingDate;
			}

			protected set
			{
				_publishingDate = value;
			}
		}

		public virtual DateTimeValueNode ExpirationDate
		{
			get
			{
				return _expirationDate;
			}

			protected set
			{
				_expirationDate = value;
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
				// base model skips all node checks. The result is false only when the base and all
				// nine nodes are clean. The closing false does not change the result.
				return base.IsDirty ||
				_managingAuthorityCompanyCode.IsDirty ||
				_managingAuthorityName.IsDirty ||
				_procedureType.IsDirty ||
				_requestUniqueIdentifier.IsDirty ||
				_requestReference.IsDirty ||
				_requestDescription.IsDirty ||
				_fullLocation.IsDirty ||
				_publishingDate.IsDirty ||
				_expirationDate.IsDirty ||
				false;
			}
		}

		#endregion Other properties

		#region Constructors
		/// <summary>
		/// Each node is assigned through its property and then passed to AddChildNode, so the
		/// model's tree holds the same instances that IsDirty and Clone reach through the fields.
		/// </summary>
		public ResumeDigestItemModelGenerated()
		{
			ManagingAuthorityCompanyCode = new StringValueNode();
			this.AddChildNode(ManagingAuthorityCompanyCode);
			ManagingAuthorityName = new StringValueNode();
			this.AddChildNode(ManagingAuthorityName);
			ProcedureType = new StringValueNode();
			this.AddChildNode(ProcedureType);
			RequestUniqueIdentifier = new StringValueNode();
			this.AddChildNode(RequestUniqueIdentifier);
			RequestReference = new StringValueNode();
			this.AddChildNode(RequestReference);
			RequestDescription = new StringValueNode();
			this.AddChildNode(RequestDescription);
			FullLocation = new StringValueNode();
			this.AddChildNode(FullLocation);
			PublishingDate = new DateTimeValueNode();
			this.AddChildNode(PublishingDate);
			ExpirationDate = new DateTimeValueNode();
			this.AddChildNode(ExpirationDate);

			// The validator is attached only after all nine nodes exist.
			this.Validator = new ResumeDigestItemModelValidator();
		}

		#endregion Constructors

		#region ICloneable Members

		/// <summary>
		/// Performs a deep copy of current model and all its nodes.
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Passes markAsNew false, so the copy keeps this model's Id value.
			return Clone(false);
		}

		/// <summary>
		/// Performs a deep copy of current model and all its nodes.
		/// </summary>
		/// <param name="markAsNew">Marks copied object as new (resets all internal properties, adds state).</param>
		/// <returns>Deep copy of current object.</returns>
		public virtual ResumeDigestItemModel Clone(bool markAsNew)
		{
			// The new instance runs the constructor above, so it already has its own nodes and
			// validator. Only their Value is overwritten below, and no node object is shared with
			// the source.
			ResumeDigestItemModel copiedObject = new ResumeDigestItemModel();

			copiedObject.ManagingAuthorityCompanyCode.Value = this.ManagingAuthorityCompanyCode.Value;
			copiedObject.ManagingAuthorityName.Value = this.ManagingAuthorityName.Value;
			copiedObject.ProcedureType.Value = this.ProcedureType.Value;
			copiedObject.RequestUniqueIdentifier.Value = this.RequestUniqueIdentifier.Value;
			copiedObject.RequestReference.Value = this.RequestReference.Value;
			copiedObject.RequestDescription.Value = this.RequestDescription.Value;
			copiedObject.FullLocation.Value = this.FullLocation.Value;
			copiedObject.PublishingDate.Value = this.PublishingDate.Value;
			copiedObject.ExpirationDate.Value = this.ExpirationDate.Value;

			// The Id is copied first; with markAsNew false, the copy carries the same Id as the
			// source.
			copiedObject.Id.Value = this.Id.Value;

			if (markAsNew)
			{
				copiedObject.MarkNew();
				// After MarkNew, the Id node itself is replaced by the result of GenerateRandomId
				// rather than having its Value set, which discards the Id copied above.
				copiedObject.Id = GenerateRandomId();
			}

			return copiedObject;
		}

		#endregion ICloneable Members
	}
}
