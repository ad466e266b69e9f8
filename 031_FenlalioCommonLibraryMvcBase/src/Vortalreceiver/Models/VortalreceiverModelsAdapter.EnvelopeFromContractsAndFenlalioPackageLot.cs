/*
 * Converts Envelope data contracts (read, update and create variants) into EnvelopeModel objects
 * and node lists, and converts FenlalioPackageLot models back into data contracts. Each
 * single-item Envelope Transform writes a field's Value and then copies it to OriginalValue, so
 * the two match after the call. Each list overload merges incoming contracts into an existing node
 * tree keyed by InternalUID, calling the matching single-item overload to create or refresh each
 * model. The package lot methods work the other way: they build a fresh contract from only the
 * fields that carry values.
 */
#region Usings

using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

#endregion // Usings

#region Generated

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	public static partial class VortalreceiverModelsAdapter
	{
		#region EnvelopeModel

		#region Transform

		/// <summary>
		/// Returns the given model untouched, even if null, when dc is null. Id and Name are always
		/// overwritten, but Description, Documents and FenlalioPackageEnvelopesId are written only
		/// when the contract supplies them, so a reused model keeps its earlier values for those
		/// fields.
		/// </summary>
		public static EnvelopeModel Transform(EnvelopeModel model, EnvelopeDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new EnvelopeModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				if (dc.Documents != null)
				{
					// The current Documents value is handed to the documents adapter as the target
					// to fill, rather than starting from null.
					model.Documents.Value = DocumentsModelsAdapter.Transform(model.Documents.Value, dc.Documents);
					model.Documents.OriginalValue = model.Documents.Value;
				}
				if (dc.FenlalioPackageEnvelopesId.HasValue)
				{
					model.FenlalioPackageEnvelopesId.Value = dc.FenlalioPackageEnvelopesId;
					model.FenlalioPackageEnvelopesId.OriginalValue = model.FenlalioPackageEnvelopesId.Value;
				}
				// Of the three Envelope overloads, only this read-contract one copies audit data;
				// the update overload copies VersionNumber instead, and the create overload copies
				// neither.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
		/// <summary>
		/// A null or empty dcs returns list as passed, which may be null. Example: list holds nodes
		/// A and B and dcs carries B and C; B's model is refreshed in place, C is appended as a new
		/// node, and A is left as it was.
		/// </summary>
		public static NodeBase<EnvelopeModelValueNode> Transform(NodeBase<EnvelopeModelValueNode> list, CustomListDataContract<EnvelopeDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<EnvelopeModelValueNode>();
				}
				// This is overwritten on every non-empty merge, so it reflects only the latest
				// batch.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing nodes share an InternalUID, so the tree must
				// hold unique UIDs before merging.
				var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!models.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new EnvelopeModelValueNode(model));
						// Registering the new model means a later contract in the same batch with
						// the same UID updates this model instead of adding a second node.
						models.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(models[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion // Transform

		#region Transform

		public static EnvelopeModel Transform(EnvelopeModel model, EnvelopeUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new EnvelopeModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				if (dc.Documents != null)
				{
					model.Documents.Value = DocumentsModelsAdapter.Transform(model.Documents.Value, dc.Documents);
					model.Documents.OriginalValue = model.Documents.Value;
				}
				if (dc.FenlalioPackageEnvelopesId.HasValue)
				{
					model.FenlalioPackageEnvelopesId.Value = dc.FenlalioPackageEnvelopesId;
					model.FenlalioPackageEnvelopesId.OriginalValue = model.FenlalioPackageEnvelopesId.Value;
				}
				// Unlike the optional fields above, VersionNumber is copied unconditionally, even
				// when the model already existed.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}
		/// <summary>
		/// Same merge as the read-contract list overload, but each item goes through the
		/// update-contract Transform, so merged models also take VersionNumber.
		/// </summary>
		public static NodeBase<EnvelopeModelValueNode> Transform(NodeBase<EnvelopeModelValueNode> list, CustomListDataContract<EnvelopeUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<EnvelopeModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!models.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new EnvelopeModelValueNode(model));
						models.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(models[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion // Transform

		#region Transform

		/// <summary>
		/// The create-contract variant copies neither audit data nor VersionNumber.
		/// </summary>
		public static EnvelopeModel Transform(EnvelopeModel model, EnvelopeCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new EnvelopeModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				if (dc.Documents != null)
				{
					model.Documents.Value = DocumentsModelsAdapter.Transform(model.Documents.Value, dc.Documents);
					model.Documents.OriginalValue = model.Documents.Value;
				}
				if (dc.FenlalioPackageEnvelopesId.HasValue)
				{
					model.FenlalioPackageEnvelopesId.Value = dc.FenlalioPackageEnvelopesId;
					model.FenlalioPackageEnvelopesId.OriginalValue = model.FenlalioPackageEnvelopesId.Value;
				}
			}
			return model;
		}
		public static NodeBase<EnvelopeModelValueNode> Transform(NodeBase<EnvelopeModelValueNode> list, CustomListDataContract<EnvelopeCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<EnvelopeModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!models.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new EnvelopeModelValueNode(model));
						models.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(models[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion // Transform
		#endregion // EnvelopeModel

		#region FenlalioPackageLotModel

		#region Transform
		/// <summary>
		/// Returns null for a null model. Each field is copied only when its wrapper exists and has
		/// a value, so an unset field keeps the contract's default.
		/// </summary>
		public static FenlalioPackageLotDataContract Transform(FenlalioPackageLotModel model)
		{
			FenlalioPackageLotDataContract dc = null;

			if (model != null)
			{
				dc = new FenlalioPackageLotDataContract();

					if (model != null) 
					{
						dc.InternalUID = model.InternalUID;
					}

				if (model.Identifier != null && model.Identifier.HasValue)
				{
					dc.Identifier = model.Identifier.Value;
				}

				if (model.LotReplied != null && model.LotReplied.HasValue)
				{
					// LotReplied and Id are unwrapped twice, because the wrapper's Value is itself
					// nullable and only its inner value is stored.
					dc.LotReplied = model.LotReplied.Value.Value;
				}

				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}

				if (model.PackageId != null && model.PackageId.HasValue)
				{
					dc.PackageId = model.PackageId.Value;
				}

				// Audit data is filled last, after all field values are copied.
				ModelHelper.FillAuditData(dc,model);
			}
			return dc;
		}

		/// <summary>
		/// A null tree or one with no child nodes yields null rather than an empty list. Otherwise
		/// each child is converted in order, and HasMoreChildNodes is not carried over.
		/// </summary>
		public static CustomListDataContract<FenlalioPackageLotDataContract> Transform(NodeBase<FenlalioPackageLotModelValueNode> models)
		{
			CustomListDataContract<FenlalioPackageLotDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<FenlalioPackageLotDataContract>();
				dcs.Items = new CustomList<FenlalioPackageLotDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}
		#endregion // Transform
		#endregion // FenlalioPackageLotModel

	}

}


#endregion // Generated
