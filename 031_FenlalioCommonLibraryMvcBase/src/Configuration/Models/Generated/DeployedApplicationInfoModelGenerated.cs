using System;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated
{
	/// <summary>
	/// Generated base class for the DeployedApplicationInfoModel.
	/// </summary>
	[System.Serializable]
	public abstract class DeployedApplicationInfoModelGenerated : MVCEntityModelBase
	{
		#region Properties
		/// <summary>Gets or sets the PortalId </summary>
		/// <value>The PortalId.</value>
		public virtual StringValueNode PortalId { get; protected set; }
		
		/// <summary>Gets or sets the ClusterId </summary>
		/// <value>The ClusterId.</value>
		public virtual StringValueNode ClusterId { get; protected set; }
		
		/// <summary>Gets or sets the NodeId </summary>
		/// <value>The NodeId.</value>
		public virtual StringValueNode NodeId { get; protected set; }
		
		/// <summary>Gets or sets the ApplicationUrl </summary>
		/// <value>The ApplicationUrl.</value>
		public virtual StringValueNode ApplicationUrl { get; protected set; }
		
		/// <summary>Gets or sets the IsFrontEndApplication </summary>
		/// <value>The IsFrontEndApplication.</value>
		public virtual BooleanValueNode IsFrontEndApplication { get; protected set; }
		
		/// <summary>Gets or sets the CacheInstanceApplication </summary>
		/// <value>The CacheInstanceApplication.</value>
		public virtual StringValueNode CacheInstanceApplication { get; protected set; }
		
		#endregion Properties
		
		#region Overridable Properties
		
		#region Dirtyable
		
		/// <summary>
		/// Gets a value indicating whether this model instance is dirty. The overriden method performs checks from all the phisically accessible nodes.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
		/// </value>
		public override bool IsDirty
		{
			get
			{
				// The model is dirty if its own state or any child field node changed. A field
				// added later must be included here, or its edits go undetected.
				return base.IsDirty || PortalId.IsDirty || ClusterId.IsDirty || NodeId.IsDirty || ApplicationUrl.IsDirty || IsFrontEndApplication.IsDirty || CacheInstanceApplication.IsDirty;
			}
		}
		
		#endregion Dirtyable
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DeployedApplicationInfoModel" /> class.
		/// </summary>
		public DeployedApplicationInfoModelGenerated()
		{
			// Each field node is registered as a child right after it is created, so tree-wide
			// operations such as dirty tracking and validation reach it.
			PortalId = new StringValueNode();
			this.AddChildNode(PortalId);
			ClusterId = new StringValueNode();
			this.AddChildNode(ClusterId);
			NodeId = new StringValueNode();
			this.AddChildNode(NodeId);
			ApplicationUrl = new StringValueNode();
			this.AddChildNode(ApplicationUrl);
			IsFrontEndApplication = new BooleanValueNode();
			this.AddChildNode(IsFrontEndApplication);
			CacheInstanceApplication = new StringValueNode();
			this.AddChildNode(CacheInstanceApplication);
		
			// set the validator
			this.Validator = new DeployedApplicationInfoModelValidator();
		}
		
		#endregion Overridable Properties

		#region Cloning

		/// <summary>
		/// Clones this instance (deep clone) while discarding the old ID (of the original model).
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Calls Clone(false), so the copy keeps the original ID.
			return Clone(false);
		}

		/// <summary>
		/// Clones this instance while depending on the 'markAsNew' parameter gets the old ID (with 'false' parameter) or discards it.
		/// </summary>
		/// <param name="markAsNew">if set to <c>true</c> [mark as new].</param>
		/// <returns></returns>
		public virtual DeployedApplicationInfoModel Clone(bool markAsNew)
		{
            // Fields are copied by value into a fresh model, whose constructor creates its own
            // child nodes and validator.
            DeployedApplicationInfoModel clone = new DeployedApplicationInfoModel();
			clone.PortalId.Value = this.PortalId.Value;
			clone.ClusterId.Value = this.ClusterId.Value;
			clone.NodeId.Value = this.NodeId.Value;
			clone.ApplicationUrl.Value = this.ApplicationUrl.Value;
			clone.IsFrontEndApplication.Value = this.IsFrontEndApplication.Value;
			clone.CacheInstanceApplication.Value = this.CacheInstanceApplication.Value;
			// The ID is copied first and only replaced when markAsNew is set.
			clone.Id.Value = Id.Value;
			if (markAsNew)
			{
				// A new-marked clone gets a random ID from GenerateRandomId, which may be zero or
				// negative, so the CUD adapter treats it as a create.
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			return clone;
		}

		#endregion Cloning
	}
}
