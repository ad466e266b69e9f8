/*
 * Converts the MVC tree model of a commercial term reference record into the service data
 * contract, and converts a tree node of such records into a list contract. The single-record
 * Transform copies a model node only when the node exists and reports HasValue. It turns the three
 * localized nodes into multi-language value collections, and last of all passes both objects to
 * ModelHelper.FillAuditData. The list Transform walks the child nodes in order and feeds each
 * child's Value through the single-record Transform.
 */
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts;
using System;
using Fenlalio.ReferenceData.Mvc.Core.Models;
             

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise it returns a new contract filled only from
        /// model nodes that are non-null and have a value, so any absent or empty node leaves that
        /// contract property at whatever the contract's constructor gives it.
        /// </summary>
        public static Fenlalio.ReferenceData.Services.Contracts.Core.CommercialTermRefDataDataContract Transform(CommercialTermRefDataModel model)
        {
            CommercialTermRefDataDataContract result = null;
            if (model != null)
            {
                result = new CommercialTermRefDataDataContract();
        
                if (model != null)
                    {
                        // InternalUID is copied without a HasValue test, unlike the other fields.
                        result.InternalUID = model.InternalUID;
                    }
                // Each of the following plain fields uses the same two-step guard: the node
                // reference must exist and HasValue must be true before Value is read, so Value is
                // never read from a node that reports no value.
                if (model.Class != null && model.Class.HasValue)
                    {
                        result.Class = model.Class.Value;
                    }
                if (model.Detail != null && model.Detail.HasValue)
                    {
                        result.Detail = model.Detail.Value;
                    }
                if (model.LoadToTruck != null && model.LoadToTruck.HasValue)
                    {
                        result.LoadToTruck = model.LoadToTruck.Value;
                    }
                if (model.ExportDutyPayment != null && model.ExportDutyPayment.HasValue)
                    {
                        result.ExportDutyPayment = model.ExportDutyPayment.Value;
                    }
                if (model.TransportToExporterPort != null && model.TransportToExporterPort.HasValue)
                    {
                        result.TransportToExporterPort = model.TransportToExporterPort.Value;
                    }
                if (model.UnloadTruckAtPortOfOrigin != null && model.UnloadTruckAtPortOfOrigin.HasValue)
                    {
                        result.UnloadTruckAtPortOfOrigin = model.UnloadTruckAtPortOfOrigin.Value;
                    }
                if (model.LandingChargesAtPortOfOrigin != null && model.LandingChargesAtPortOfOrigin.HasValue)
                    {
                        result.LandingChargesAtPortOfOrigin = model.LandingChargesAtPortOfOrigin.Value;
                    }
                if (model.TransportToImporterPort != null && model.TransportToImporterPort.HasValue)
                    {
                        result.TransportToImporterPort = model.TransportToImporterPort.Value;
                    }
                if (model.LandingChargesAtImporterPort != null && model.LandingChargesAtImporterPort.HasValue)
                    {
                        result.LandingChargesAtImporterPort = model.LandingChargesAtImporterPort.Value;
                    }
                if (model.UnloadToTruckFromImporterPort != null && model.UnloadToTruckFromImporterPort.HasValue)
                    {
                        result.UnloadToTruckFromImporterPort = model.UnloadToTruckFromImporterPort.Value;
                    }
                if (model.TransportToDestination != null && model.TransportToDestination.HasValue)
                    {
                        result.TransportToDestination = model.TransportToDestination.Value;
                    }
                if (model.Insurance != null && model.Insurance.HasValue)
                    {
                        result.Insurance = model.Insurance.Value;
                    }
                if (model.EntryCustomsClearance != null && model.EntryCustomsClearance.HasValue)
                    {
                        result.EntryCustomsClearance = model.EntryCustomsClearance.Value;
                    }
                if (model.EntryDutiesAndTaxes != null && model.EntryDutiesAndTaxes.HasValue)
                    {
                        result.EntryDutiesAndTaxes = model.EntryDutiesAndTaxes.Value;
                    }
                if (model.Description != null && model.Description.HasValue)
                    {
                        // Localized text is copied entry by entry: a new collection is created,
                        // then each LocalizedStringValueNode from GetAllValues becomes one
                        // Language/Value pair. For example, a Description holding an English and a
                        // French value yields a two-entry collection. If GetAllValues returns
                        // nothing, the contract gets an empty collection rather than null.
                        result.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                        foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedStringValueNode childNode in model.Description.GetAllValues())
                        {
                            result.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>() { Language = childNode.Language, Value = childNode.Value});
                        }
                    }
                if (model.Code != null && model.Code.HasValue)
                    {
                        result.Code = model.Code.Value;
                    }
                if (model.Version != null && model.Version.HasValue)
                    {
                        result.Version = model.Version.Value;
                    }
                if (model.Norm != null && model.Norm.HasValue)
                    {
                        result.Norm = model.Norm.Value;
                    }
                if (model.IsActive != null && model.IsActive.HasValue)
                    {
                        // The node's Value is explicitly cast to bool before it is assigned to the
                        // contract's IsActive.
                        result.IsActive = (bool)model.IsActive.Value;
                    }
                if (model.HtmlCode != null && model.HtmlCode.HasValue)
                    {
                        // Same per-language copy as Description, building a separate collection
                        // for HtmlCode.
                        result.HtmlCode = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                        foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedStringValueNode childNode in model.HtmlCode.GetAllValues())
                        {
                            result.HtmlCode.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>() { Language = childNode.Language, Value = childNode.Value});
                        }
                    }
                if (model.Resources != null && model.Resources.HasValue)
                    {
                        // Same per-language copy again, for Resources, so the three localized
                        // properties never share a collection instance.
                        result.Resources = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                        foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedStringValueNode childNode in model.Resources.GetAllValues())
                        {
                            result.Resources.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>() { Language = childNode.Language, Value = childNode.Value});
                        }
                    }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    {
                        result.DefaultLanguage = model.DefaultLanguage.Value;
                    }
                // Runs after every field has been copied and only for a non-null model; result and
                // model are both handed to ModelHelper.FillAuditData.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(result, model);
              }

            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise it
        /// returns a list contract with one item per child node.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CommercialTermRefDataDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CommercialTermRefDataModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CommercialTermRefDataDataContract> response = null;
            if (models != null && models.HasChildNodes)
            {
                response = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CommercialTermRefDataDataContract>();
                // Items is created here, before the loop, because the list contract starts empty
                // and is filled only through Add.
                response.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.ReferenceData.Services.Contracts.Core.CommercialTermRefDataDataContract>();
                foreach (CommercialTermRefDataModelValueNode childNode in models.ChildNodes)
                {
                    // Items keep the order of ChildNodes. If a child's Value is a null model, the
                    // single-record Transform returns null and a null entry is added to the list.
                    response.Items.Add(Transform(childNode.Value));
                }
            }
            return response;
        }     

    }//Class end
}//Namespace end
