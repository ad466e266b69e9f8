/*
 * Turns commercial-term update contracts from the service into MVC models, merges lists of them
 * into a tree node keyed by InternalUID, and builds a create/update/delete contract from an edited
 * category collection. The single-model Transform fills each field's Value and sets its
 * OriginalValue to match. The list Transform calls it both to build new models and to refresh ones
 * already in the node. TransformToCUDList sends each category to TransformToCreate or
 * TransformToUpdate depending on its Id, and adds the collection's RemovedIds as deletions.
 */
using System.Linq;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Returns the model unchanged, which may be null, when dc is null; otherwise it creates a
        /// model if none was given and copies dc into it. Most fields are copied only when dc
        /// supplies a non-null value, so a partial contract keeps earlier model data. A few fields
        /// are always copied.
        /// </summary>
        public static CommercialTermRefDataModel Transform(CommercialTermRefDataModel model, Fenlalio.ReferenceData.Services.Contracts.Core.CommercialTermRefDataUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CommercialTermRefDataModel();
                }
                // Copied with no null check because the list Transform uses InternalUID as the key
                // for matching contracts to existing models.
                model.InternalUID = dc.InternalUID;
                
                // A null contract field leaves both Value and OriginalValue of the model field as
                // they were.
                if (dc.Class != null)
                {
                    model.Class.Value = dc.Class;
                    // OriginalValue is set to the value just loaded, so after loading the two
                    // match for every field this method writes.
                    model.Class.OriginalValue = model.Class.Value;
                }

                if (dc.Detail != null)
                {
                    model.Detail.Value = dc.Detail;
                    model.Detail.OriginalValue = model.Detail.Value;
                }

                if (dc.LoadToTruck != null)
                {
                    model.LoadToTruck.Value = dc.LoadToTruck;
                    model.LoadToTruck.OriginalValue = model.LoadToTruck.Value;
                }

                if (dc.ExportDutyPayment != null)
                {
                    model.ExportDutyPayment.Value = dc.ExportDutyPayment;
                    model.ExportDutyPayment.OriginalValue = model.ExportDutyPayment.Value;
                }

                if (dc.TransportToExporterPort != null)
                {
                    model.TransportToExporterPort.Value = dc.TransportToExporterPort;
                    model.TransportToExporterPort.OriginalValue = model.TransportToExporterPort.Value;
                }

                if (dc.UnloadTruckAtPortOfOrigin != null)
                {
                    model.UnloadTruckAtPortOfOrigin.Value = dc.UnloadTruckAtPortOfOrigin;
                    model.UnloadTruckAtPortOfOrigin.OriginalValue = model.UnloadTruckAtPortOfOrigin.Value;
                }

                if (dc.LandingChargesAtPortOfOrigin != null)
                {
                    model.LandingChargesAtPortOfOrigin.Value = dc.LandingChargesAtPortOfOrigin;
                    model.LandingChargesAtPortOfOrigin.OriginalValue = model.LandingChargesAtPortOfOrigin.Value;
                }

                if (dc.TransportToImporterPort != null)
                {
                    model.TransportToImporterPort.Value = dc.TransportToImporterPort;
                    model.TransportToImporterPort.OriginalValue = model.TransportToImporterPort.Value;
                }

                if (dc.LandingChargesAtImporterPort != null)
                {
                    model.LandingChargesAtImporterPort.Value = dc.LandingChargesAtImporterPort;
                    model.LandingChargesAtImporterPort.OriginalValue = model.LandingChargesAtImporterPort.Value;
                }

                if (dc.UnloadToTruckFromImporterPort != null)
                {
                    model.UnloadToTruckFromImporterPort.Value = dc.UnloadToTruckFromImporterPort;
                    model.UnloadToTruckFromImporterPort.OriginalValue = model.UnloadToTruckFromImporterPort.Value;
                }

                if (dc.TransportToDestination != null)
                {
                    model.TransportToDestination.Value = dc.TransportToDestination;
                    model.TransportToDestination.OriginalValue = model.TransportToDestination.Value;
                }

                if (dc.Insurance != null)
                {
                    model.Insurance.Value = dc.Insurance;
                    model.Insurance.OriginalValue = model.Insurance.Value;
                }

                if (dc.EntryCustomsClearance != null)
                {
                    model.EntryCustomsClearance.Value = dc.EntryCustomsClearance;
                    model.EntryCustomsClearance.OriginalValue = model.EntryCustomsClearance.Value;
                }

                if (dc.EntryDutiesAndTaxes != null)
                {
                    model.EntryDutiesAndTaxes.Value = dc.EntryDutiesAndTaxes;
                    model.EntryDutiesAndTaxes.OriginalValue = model.EntryDutiesAndTaxes.Value;
                }

                // Each localized entry is applied per culture through SetValueFromCulture;
                // cultures absent from dc keep whatever the model already held.
                if (dc.Description != null && dc.Description != null)
                {
                    foreach (var d in dc.Description)
                        model.Description.SetValueFromCulture(d.Language, d.Value);
                }

                // Code, Version, Norm, IsActive and DefaultLanguage are assigned without a null
                // check, so a null from the contract overwrites the model's value.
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
                    foreach (var d in dc.HtmlCode)
                        model.HtmlCode.SetValueFromCulture(d.Language, d.Value);
                }

                // Resources are merged per culture in the same way as Description and HtmlCode.
                if (dc.Resources != null)
                {
                    foreach (var d in dc.Resources)
                        model.Resources.SetValueFromCulture(d.Language, d.Value);
                }
      
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a page of update contracts into a tree node. When dcs is null or has no entries,
        /// the list is returned as given, and it stays null if it was null. Otherwise existing
        /// children are updated in place and unknown ones are appended.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CommercialTermRefDataModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CommercialTermRefDataModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CommercialTermRefDataUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CommercialTermRefDataModelValueNode>();
                }
                // Copies the service's flag for whether more entities exist, so the node can tell
                // that further children remain to be loaded.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes current children by InternalUID. ToDictionary throws ArgumentException
                // if two existing children share an InternalUID.
                var modelsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CommercialTermRefDataModel model;
                foreach (var dc in dcs.Items)
                {
                    // Example: if the node holds models A and B and dcs carries B and C, then B is
                    // refreshed in place, C gets a new child node, and A stays untouched.
                    if (!modelsDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CommercialTermRefDataModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates this model instead of adding a second
                        // node.
                        modelsDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(modelsDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds the create/update/delete contract for a category collection. It returns null when
        /// model is null or when there is nothing to send. Each section is allocated only when its
        /// first entry appears, so sections with no entries stay null.
        /// </summary>
        public static Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataCUDListDataContract TransformToCUDList(CategoryRefDataModelValueNodeCollectionValueNode model)
        {
            Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataCUDListDataContract cudList = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var m in model.Value)
                    {
                        // A missing or non-positive Id marks an item not yet stored: Id 0 or -3
                        // becomes a create contract, while Id 7 becomes an update contract.
                        if (!m.Value.Id.HasValue || m.Value.Id.Value <= 0)
                        {
                            if (cudList == null)
                            {
                                cudList = new Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataCUDListDataContract();
                            }
                            if (cudList.NewEntities == null)
                            {
                                // The wrapper and its Items list are both allocated before the
                                // first Add.
                                cudList.NewEntities = new CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Core.CategoryRefDataCreateDataContract>();
                                cudList.NewEntities.Items = new CommonLibrary.Collections.CustomList<Services.Contracts.Core.CategoryRefDataCreateDataContract>();
                            }
                            cudList.NewEntities.Add(TransformToCreate(m.Value));
                        }
                        else
                        {
                            if (cudList == null)
                            {
                                cudList = new Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataCUDListDataContract();
                            }
                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Core.CategoryRefDataUpdateDataContract>();
                                cudList.ExistingEntities.Items = new CommonLibrary.Collections.CustomList<Services.Contracts.Core.CategoryRefDataUpdateDataContract>();
                            }
                            cudList.ExistingEntities.Add(TransformToUpdate(m.Value));
                        }
                    }
                }

                // Checked even when the collection has no values, so a collection that only had
                // removals yields a contract holding just DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudList == null)
                    {
                        cudList = new Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataCUDListDataContract();
                    }
                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new CommonLibrary.SOA.CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var m in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(m);
                    }
                }
            }
            // Null here means no new, existing or removed categories were found.
            return cudList;
        }
    }
}
