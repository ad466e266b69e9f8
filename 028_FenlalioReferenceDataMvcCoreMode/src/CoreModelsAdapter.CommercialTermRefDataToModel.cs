/*
 * Converts commercial-term data contracts from the reference-data service into MVC models, either
 * filling a given model or creating a new one. The single-item Transform copies each contract
 * field into the model's Value and then sets OriginalValue to that same value, so freshly loaded
 * fields show no pending change. Multi-language fields are filled one culture at a time, and audit
 * fields are filled by a helper. The list Transform merges a page of contracts into a tree node by
 * calling the single-item Transform for each contract, matching entries by InternalUID.
 */
using System;
using System.Linq;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
		/// <summary>
		/// When dc is null the model is returned as passed, even if null; a null model with a
		/// non-null dc gets a new model.
		/// </summary>
		public static CommercialTermRefDataModel Transform(CommercialTermRefDataModel model, CommercialTermRefDataDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CommercialTermRefDataModel();
				}

				model.InternalUID = dc.InternalUID;
				// Optional fields that are null, or have no value, in the contract are skipped, so
				// an existing model keeps its earlier Value and OriginalValue for them instead of
				// being cleared.
				if (dc.Class != null)
				{
					model.Class.Value = dc.Class;
					model.Class.OriginalValue = model.Class.Value;
				}
				if (dc.Detail != null)
				{
					model.Detail.Value = dc.Detail;
					model.Detail.OriginalValue = model.Detail.Value;
				}
				if (dc.LoadToTruck.HasValue)
				{
					model.LoadToTruck.Value = dc.LoadToTruck;
					model.LoadToTruck.OriginalValue = model.LoadToTruck.Value;
				}
				if (dc.ExportDutyPayment.HasValue)
				{
					model.ExportDutyPayment.Value = dc.ExportDutyPayment;
					model.ExportDutyPayment.OriginalValue = model.ExportDutyPayment.Value;
				}
				if (dc.TransportToExporterPort.HasValue)
				{
					model.TransportToExporterPort.Value = dc.TransportToExporterPort;
					model.TransportToExporterPort.OriginalValue = model.TransportToExporterPort.Value;
				}
				if (dc.UnloadTruckAtPortOfOrigin.HasValue)
				{
					model.UnloadTruckAtPortOfOrigin.Value = dc.UnloadTruckAtPortOfOrigin;
					model.UnloadTruckAtPortOfOrigin.OriginalValue = model.UnloadTruckAtPortOfOrigin.Value;
				}
				if (dc.LandingChargesAtPortOfOrigin.HasValue)
				{
					model.LandingChargesAtPortOfOrigin.Value = dc.LandingChargesAtPortOfOrigin;
					model.LandingChargesAtPortOfOrigin.OriginalValue = model.LandingChargesAtPortOfOrigin.Value;
				}
				if (dc.TransportToImporterPort.HasValue)
				{
					model.TransportToImporterPort.Value = dc.TransportToImporterPort;
					model.TransportToImporterPort.OriginalValue = model.TransportToImporterPort.Value;
				}
				if (dc.LandingChargesAtImporterPort.HasValue)
				{
					model.LandingChargesAtImporterPort.Value = dc.LandingChargesAtImporterPort;
					model.LandingChargesAtImporterPort.OriginalValue = model.LandingChargesAtImporterPort.Value;
				}
				if (dc.UnloadToTruckFromImporterPort.HasValue)
				{
					model.UnloadToTruckFromImporterPort.Value = dc.UnloadToTruckFromImporterPort;
					model.UnloadToTruckFromImporterPort.OriginalValue = model.UnloadToTruckFromImporterPort.Value;
				}
				if (dc.TransportToDestination.HasValue)
				{
					model.TransportToDestination.Value = dc.TransportToDestination;
					model.TransportToDestination.OriginalValue = model.TransportToDestination.Value;
				}
				if (dc.Insurance.HasValue)
				{
					model.Insurance.Value = dc.Insurance;
					model.Insurance.OriginalValue = model.Insurance.Value;
				}
				if (dc.EntryCustomsClearance.HasValue)
				{
					model.EntryCustomsClearance.Value = dc.EntryCustomsClearance;
					model.EntryCustomsClearance.OriginalValue = model.EntryCustomsClearance.Value;
				}
				if (dc.EntryDutiesAndTaxes.HasValue)
				{
					model.EntryDutiesAndTaxes.Value = dc.EntryDutiesAndTaxes;
					model.EntryDutiesAndTaxes.OriginalValue = model.EntryDutiesAndTaxes.Value;
				}
				if (dc.Description != null && dc.Description != null)
				{
					// Each language entry is written through SetValueFromCulture, so cultures
					// absent from the contract are left as they were in the model.
					foreach (MultiLanguageDataContractValue<string> value in dc.Description)
					{
						model.Description.SetValueFromCulture(value.Language, value.Value);
					}
				}
				// These fields are copied without any check, so whatever the contract holds
				// replaces the model's value.
				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
				model.Version.Value = dc.Version;
				model.Version.OriginalValue = model.Version.Value;
				model.Norm.Value = dc.Norm;
				model.Norm.OriginalValue = model.Norm.Value;
				model.IsActive.Value = dc.IsActive;
				model.IsActive.OriginalValue = model.IsActive.Value;
				if (dc.HtmlCode != null && dc.HtmlCode != null)
				{
					foreach (MultiLanguageDataContractValue<string> value in dc.HtmlCode)
					{
						model.HtmlCode.SetValueFromCulture(value.Language, value.Value);
					}
				}
				if (dc.Resources != null)
				{
					foreach (MultiLanguageDataContractValue<string> value in dc.Resources)
					{
						model.Resources.SetValueFromCulture(value.Language, value.Value);
					}
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				// Runs after the field copy, so audit data is filled on the same, already
				// populated model.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}
		public static NodeBase<CommercialTermRefDataModelValueNode> Transform(NodeBase<CommercialTermRefDataModelValueNode> list, CustomListDataContract<CommercialTermRefDataDataContract> dcs)
		{
			// A null or empty page returns the list as passed, possibly null, and leaves
			// HasMoreChildNodes untouched.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CommercialTermRefDataModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Index of the current children by InternalUID; ToDictionary throws if two
				// existing children share one.
				var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (CommercialTermRefDataDataContract dc in dcs.Items)
				{
					// Example: children hold A and the page holds A and B, so A's model is updated
					// in place and B is appended as a new node.
					if (!existing.ContainsKey(dc.InternalUID))
					{
						CommercialTermRefDataModel m = Transform(null, dc);
						list.AddChildNode(new CommercialTermRefDataModelValueNode(m));
						// Recording the new model means a later contract in the same page with
						// this InternalUID updates it rather than adding a second node.
						existing.Add(dc.InternalUID, m);
					}
					else
					{
						// The result is ignored because Transform fills and returns the same model
						// object it is given.
						Transform(existing[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

	}
}
