/*
 * Converts between the MVC-side models and service data contracts for platform external item
 * integration errors, and merges incoming resume digest item updates into an existing model tree.
 * Model-to-contract methods copy only the model fields that hold a value, with separate plain,
 * create and update variants that differ in which fields and audit data they carry.
 * Contract-to-model methods create or refill a model and set each loaded field's OriginalValue
 * equal to its Value. The list overloads apply the single-item methods to each child node, and the
 * merge methods match incoming items to existing ones by InternalUID.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	public static partial class CommunicationsModelsAdapter
	{
        
		#region ResumeDigestItem Model Adapter

		/// <summary>
		/// Merges a page of resume digest updates into a node tree and returns that tree, creating
		/// it only when there is something to merge; a null or empty contract list returns the
		/// input unchanged, which may be null.
		/// </summary>
		public static NodeBase<ResumeDigestItemModelValueNode> Transform(NodeBase<ResumeDigestItemModelValueNode> list, CustomListDataContract<ResumeDigestItemUpdateDataContract> dcs)
		{
			// An empty page leaves HasMoreChildNodes and every existing child untouched.
			if (dcs != null && dcs.Count > 0)
			{
				list = list ?? new NodeBase<ResumeDigestItemModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the existing children by InternalUID so each incoming item is matched to
				// the model it updates; two existing children with the same InternalUID make
				// ToDictionary throw.
				var listDct = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					// The new model is added to the index as well, so a repeated InternalUID in
					// one page updates that model instead of adding a second node: existing A plus
					// incoming A, B, B refills A, adds B once, then refills B.
					if (!listDct.ContainsKey(dc.InternalUID))
					{
						var newItem = Transform(null, dc);
						list.AddChildNode(new ResumeDigestItemModelValueNode(newItem));
						listDct.Add(dc.InternalUID, newItem);
					}
					else
					{
						// Refills the existing model in place, so its node keeps its position in
						// the tree.
						Transform(listDct[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		#endregion

		#region PlatformExternalItemIntegrationErrors Model Adapter

		/// <summary>
		/// Builds the general contract from a model, or returns null for a null model; fields
		/// without a value keep the contract's defaults.
		/// </summary>
		public static PlatformExternalItemIntegrationErrorsDataContract Transform(PlatformExternalItemIntegrationErrorsModel model)
		{
			PlatformExternalItemIntegrationErrorsDataContract dc = null;
			if (model != null)
			{
				dc = new PlatformExternalItemIntegrationErrorsDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; }
                // PlatformExternalItemId and Id hold a nested value, hence the double Value to
                // reach the raw number.
                if (model.PlatformExternalItemId != null && model.PlatformExternalItemId.HasValue) { dc.PlatformExternalItemId = model.PlatformExternalItemId.Value.Value; }
                if (model.ErrorSentenceCode != null && model.ErrorSentenceCode.HasValue) { dc.ErrorSentenceCode = model.ErrorSentenceCode.Value; }
                if (model.ErrorMessage != null && model.ErrorMessage.HasValue) { dc.ErrorMessage = model.ErrorMessage.Value; }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }


                // Only this variant copies audit data; the create and update contracts below are
                // filled without it.
                ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}

		/// <summary>
		/// Returns null, not an empty list, when there is no tree or it has no children, so callers
		/// must handle a null result.
		/// </summary>
		public static CustomListDataContract<PlatformExternalItemIntegrationErrorsDataContract> Transform(NodeBase<PlatformExternalItemIntegrationErrorsModelValueNode> models)
		{
			CustomListDataContract<PlatformExternalItemIntegrationErrorsDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<PlatformExternalItemIntegrationErrorsDataContract>();
				dcs.Items = new CustomList<PlatformExternalItemIntegrationErrorsDataContract>();
				foreach (var o in models.ChildNodes)
				{
					// Items follow the order of ChildNodes, one contract per child.
					dcs.Items.Add(Transform(o.Value));
				}
			}
			return dcs;
		}

		#endregion

		#region PlatformExternalItemIntegrationErrors Create Model Adapter

		/// <summary>
		/// Same field copy as the general contract but without audit data, for creating a new
		/// record.
		/// </summary>
		public static PlatformExternalItemIntegrationErrorsCreateDataContract TransformToCreate(PlatformExternalItemIntegrationErrorsModel model)
		{
			PlatformExternalItemIntegrationErrorsCreateDataContract dc = null;
			if (model != null)
			{
				dc = new PlatformExternalItemIntegrationErrorsCreateDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.PlatformExternalItemId != null && model.PlatformExternalItemId.HasValue) { dc.PlatformExternalItemId = model.PlatformExternalItemId.Value.Value; }
                if (model.ErrorSentenceCode != null && model.ErrorSentenceCode.HasValue) { dc.ErrorSentenceCode = model.ErrorSentenceCode.Value; }
                if (model.ErrorMessage != null && model.ErrorMessage.HasValue) { dc.ErrorMessage = model.ErrorMessage.Value; }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }

			}
			return dc;
		}
		/// <summary>
		/// Mirrors the list conversion above, using the create contract for each child and
		/// returning null for a missing or childless tree.
		/// </summary>
		public static CustomListDataContract<PlatformExternalItemIntegrationErrorsCreateDataContract> TransformToCreate(NodeBase<PlatformExternalItemIntegrationErrorsModelValueNode> models)
		{
			CustomListDataContract<PlatformExternalItemIntegrationErrorsCreateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<PlatformExternalItemIntegrationErrorsCreateDataContract>();
				dcs.Items = new CustomList<PlatformExternalItemIntegrationErrorsCreateDataContract>();
				foreach (var o in models.ChildNodes)
				{
					dcs.Items.Add(TransformToCreate(o.Value));
				}
			}
			return dcs;
		}	


		#endregion

		#region PlatformExternalItemIntegrationErrors Update Model Adapter

		/// <summary>
		/// Update contract: the create fields plus VersionNumber, still without audit data.
		/// </summary>
		public static PlatformExternalItemIntegrationErrorsUpdateDataContract TransformToUpdate(PlatformExternalItemIntegrationErrorsModel model)
		{
			PlatformExternalItemIntegrationErrorsUpdateDataContract dc = null;
			if (model != null)
			{
				dc = new PlatformExternalItemIntegrationErrorsUpdateDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.PlatformExternalItemId != null && model.PlatformExternalItemId.HasValue) { dc.PlatformExternalItemId = model.PlatformExternalItemId.Value.Value; }
                if (model.ErrorSentenceCode != null && model.ErrorSentenceCode.HasValue) { dc.ErrorSentenceCode = model.ErrorSentenceCode.Value; }
                if (model.ErrorMessage != null && model.ErrorMessage.HasValue) { dc.ErrorMessage = model.ErrorMessage.Value; }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                // VersionNumber is copied only when the model holds one; otherwise the contract
                // keeps its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) { dc.VersionNumber = model.VersionNumber.Value.Value; }

			}
			return dc;
		}
		/// <summary>
		/// Mirrors the other list conversions, using the update contract for each child.
		/// </summary>
		public static CustomListDataContract<PlatformExternalItemIntegrationErrorsUpdateDataContract> TransformToUpdate(NodeBase<PlatformExternalItemIntegrationErrorsModelValueNode> models)
		{
			CustomListDataContract<PlatformExternalItemIntegrationErrorsUpdateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<PlatformExternalItemIntegrationErrorsUpdateDataContract>();
				dcs.Items = new CustomList<PlatformExternalItemIntegrationErrorsUpdateDataContract>();
				foreach (var o in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(o.Value));
				}
			}
			return dcs;
		}	


		#endregion

		#region PlatformExternalItemIntegrationErrors Model Adapter

		/// <summary>
		/// Refills the given model, or a new one when it is null, from a contract; a null contract
		/// returns the model as passed, which may itself be null.
		/// </summary>
		public static PlatformExternalItemIntegrationErrorsModel Transform(PlatformExternalItemIntegrationErrorsModel model, PlatformExternalItemIntegrationErrorsDataContract dc)
		{
			if (dc != null)
			{
				model = model ?? new PlatformExternalItemIntegrationErrorsModel();

                model.InternalUID = dc.InternalUID;
                // Id and PlatformExternalItemId are always overwritten; each value is also stored
                // as OriginalValue, so right after loading the two agree.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.PlatformExternalItemId.Value = dc.PlatformExternalItemId;
                model.PlatformExternalItemId.OriginalValue = model.PlatformExternalItemId.Value;
                // ErrorSentenceCode and ErrorMessage are set only when the contract carries them,
                // so a null in the contract leaves the model's current value and OriginalValue as
                // they were.
                if (dc.ErrorSentenceCode != null) {
                    model.ErrorSentenceCode.Value = dc.ErrorSentenceCode;
                    model.ErrorSentenceCode.OriginalValue = model.ErrorSentenceCode.Value;
                }
                if (dc.ErrorMessage != null) {
                    model.ErrorMessage.Value = dc.ErrorMessage;
                    model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
                }


                // Audit data comes over only in this general variant, not from the create
                // contract.
                ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
		/// <summary>
		/// Same merge as the resume digest overload: null or empty input returns the list
		/// unchanged, items are matched by InternalUID, unknown ones are appended as new nodes and
		/// known or repeated ones refill the existing model.
		/// </summary>
		public static NodeBase<PlatformExternalItemIntegrationErrorsModelValueNode> Transform(NodeBase<PlatformExternalItemIntegrationErrorsModelValueNode> list, CustomListDataContract<PlatformExternalItemIntegrationErrorsDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				list = list ?? new NodeBase<PlatformExternalItemIntegrationErrorsModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Built once before the loop and extended inside it, so matches include models
				// added earlier in the same page.
				var listDct = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					if (!listDct.ContainsKey(dc.InternalUID))
					{
						var newItem = Transform(null, dc);
						list.AddChildNode(new PlatformExternalItemIntegrationErrorsModelValueNode(newItem));
						listDct.Add(dc.InternalUID, newItem);
					}
					else
					{
						Transform(listDct[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		#endregion

		#region PlatformExternalItemIntegrationErrors Create Model Adapter

		/// <summary>
		/// Loads a model from a create contract with the same field rules as the general load, but
		/// no audit data is filled.
		/// </summary>
		public static PlatformExternalItemIntegrationErrorsModel Transform(PlatformExternalItemIntegrationErrorsModel model, PlatformExternalItemIntegrationErrorsCreateDataContract dc)
		{
			if (dc != null)
			{
				model = model ?? new PlatformExternalItemIntegrationErrorsModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.PlatformExternalItemId.Value = dc.PlatformExternalItemId;
                model.PlatformExternalItemId.OriginalValue = model.PlatformExternalItemId.Value;
                if (dc.ErrorSentenceCode != null) {
                    model.ErrorSentenceCode.Value = dc.ErrorSentenceCode;
                    model.ErrorSentenceCode.OriginalValue = model.ErrorSentenceCode.Value;
                }
                if (dc.ErrorMessage != null) {
                    model.ErrorMessage.Value = dc.ErrorMessage;
                    model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
                }

			}
			return model;
		}

		#endregion

	}
}
