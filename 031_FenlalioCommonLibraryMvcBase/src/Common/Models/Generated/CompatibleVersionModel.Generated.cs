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
	///  Is an representation of an instance of model CompatibleVersion
	/// </summary>
	[Serializable]
	public abstract class CompatibleVersionModelGenerated : MVCEntityModelBase
	{
		#region Private fields declaration

		private StringValueNode _versionLabel;
		private StringValueNode _downloadLink;

		#endregion

		#region Public properties to allow access to the underlying NodeController

		/// <summary> Gets the node that wraps the VersionLabel property</summary>
		public virtual StringValueNode VersionLabel
		{
			get
			{
				return _versionLabel;
			}
			protected set
			{
				_versionLabel = value;
			}
		}

		/// <summary> Gets the node that wraps the DownloadLink property</summary>
		public virtual StringValueNode DownloadLink
		{
			get
			{
				return _downloadLink;
			}
			protected set
			{
				_downloadLink = value;
			}
		}

		#endregion

		public override bool IsDirty
        {
        	// This only covers the two string nodes beyond the base flags, so any new field node
        	// must be added here too or its edits won't mark the model dirty.
        	get { return base.IsDirty || _versionLabel.IsDirty || _downloadLink.IsDirty; }
		}

		#region Constructors

		/// <summary> Auto generated default instantiation method. </summary>
		public CompatibleVersionModelGenerated()
		{
			// The order of AddChildNode calls sets the child order inside the tree.
			VersionLabel = new StringValueNode();
			AddChildNode(VersionLabel);
			DownloadLink = new StringValueNode();
			AddChildNode(DownloadLink);
			// The validator is created after the child nodes it checks.
			Validator = new CompatibleVersionModelValidator();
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
		/// <returns>An copy of an instance of Model CompatibleVersion</returns>
		public virtual CompatibleVersionModel Clone(bool markAsNew)
		{
			// Only VersionLabel, DownloadLink and the Id value are copied; run-time flags are not.
			CompatibleVersionModel clone = new CompatibleVersionModel ();

			clone.VersionLabel.Value = VersionLabel.Value;
			clone.DownloadLink.Value = DownloadLink.Value;
			clone.Id.Value = Id.Value;

			if(markAsNew)
			{
				clone.MarkNew();
				// With markAsNew the clone gets a new Id node, so it does not collide with the
				// source entity.
				clone.Id = GenerateRandomId();
			}

			return clone;
		}
	}
}
