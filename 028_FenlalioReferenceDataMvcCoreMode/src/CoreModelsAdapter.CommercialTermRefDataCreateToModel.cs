/*
 * Maps service create contracts for commercial term reference data onto MVC models, either one
 * record at a time or into a tree node collection. The single-record Transform copies each
 * contract value into the matching model field and sets that field's original value to the same
 * value, so current and original start equal. The collection Transform indexes the existing nodes
 * by InternalUID. For each incoming contract it either updates the matched model in place through
 * the single-record Transform or builds a new model and appends it as a child node.
 */
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Common;
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Returns the given model, or a new one when model is null and dc is not. When dc is null
        /// nothing is touched and the input model, possibly null, comes back. Calling it again with
        /// another contract overwrites matching fields on the same instance.
        /// </summary>
        public static Fenlalio.ReferenceData.Mvc.Core.Models.CommercialTermRefDataModel Transform(Fenlalio.ReferenceData.Mvc.Core.Models.CommercialTermRefDataModel model, Fenlalio.ReferenceData.Services.Contracts.Core.CommercialTermRefDataCreateDataContract dc)
        {            
            if (dc != null)
            {
                if (model == null) model = new Fenlalio.ReferenceData.Mvc.Core.Models.CommercialTermRefDataModel();
                model.InternalUID = dc.InternalUID;

                // Class, Detail and the nullable charge flags below are copied only when present,
                // so a null in the contract leaves the model's earlier value and original value as
                // they were.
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

                // Localized values are merged per culture through SetValueFromCulture, so cultures
                // absent from the contract keep whatever the model already held.
                if (dc.Description != null && dc.Description != null)
                {
                    foreach (var md in dc.Description)
                    {
                        model.Description.SetValueFromCulture(md.Language, md.Value);
                    }
                }

                // Unlike the guarded fields above, Code, Version, Norm and IsActive are copied
                // unconditionally, so a null or default in the contract replaces the model's
                // value.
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
                    foreach (var md in dc.HtmlCode)
                    {
                        model.HtmlCode.SetValueFromCulture(md.Language, md.Value);
                    }
                }

                if (dc.Resources != null)
                {
                    foreach (var md in dc.Resources)
                    {
                        model.Resources.SetValueFromCulture(md.Language, md.Value);
                    }
                }

                // DefaultLanguage is likewise overwritten on every call, after the localized
                // collections have been merged.
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }
		
        /// <summary>
        /// Merges a batch of contracts into a node collection keyed by InternalUID. For example, if
        /// list holds A and dcs holds A and B, A's existing model is updated in place and B gets a
        /// new node at the end.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.ReferenceData.Mvc.Core.Models.CommercialTermRefDataModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.ReferenceData.Mvc.Core.Models.CommercialTermRefDataModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<CommercialTermRefDataCreateDataContract> dcs)
        {
            // A null or empty dcs returns list unchanged, possibly null, and leaves
            // HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<CommercialTermRefDataModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Built from the nodes already present, and ToDictionary throws if two existing
                // nodes share an InternalUID.
                Dictionary<Guid,Fenlalio.ReferenceData.Mvc.Core.Models.CommercialTermRefDataModel> ids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                Fenlalio.ReferenceData.Mvc.Core.Models.CommercialTermRefDataModel value;
                foreach (var dc in dcs.Items)
                {
                    if (!ids.ContainsKey(dc.InternalUID))
                    {
                        value = Transform(null, dc);
                        list.AddChildNode(new CommercialTermRefDataModelValueNode(value));
                        // Registering the new id means a later contract in the same batch with
                        // that InternalUID updates this model rather than adding a second node.
                        ids.Add(dc.InternalUID, value);
                    }
                    else
                    {
                        // Updates the model taken from the existing node's Value in place, so the
                        // return value is not needed.
                        Transform(ids[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
