/*
 * Converts a commercial-term reference data view model, or a tree node holding several of them,
 * into update data contracts for the reference data service. The single-model overload copies a
 * field only when its model node is non-null and reports a value, so unset fields keep the
 * contract's defaults. Three localized text fields are rebuilt as per-language collections. The
 * list overload walks a tree's child nodes and feeds each child's value to the single-model
 * overload. A null model, or a tree with no children, yields null rather than an empty result.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Services.Contracts.Core;

        namespace Fenlalio.ReferenceData.Mvc.Core.Models
        {

            public static partial class CoreModelsAdapter 
            {

  /// <summary>
  /// Builds one update contract from a view model and returns null when the model itself is null.
  /// </summary>
  public static Fenlalio.ReferenceData.Services.Contracts.Core.CommercialTermRefDataUpdateDataContract TransformToUpdate(CommercialTermRefDataModel model)
        {
            CommercialTermRefDataUpdateDataContract Result = null;
            if (model != null)
            {
                Result = new CommercialTermRefDataUpdateDataContract();

                if (model != null)
                {
                    // InternalUID is copied without a HasValue check, so it is set on every
                    // contract built from a non-null model.
                    Result.InternalUID = model.InternalUID;
                }
                // Each remaining field is a value node; a null node or one with HasValue false
                // leaves the matching contract property at its default. For example, a model whose
                // only filled node is Code yields a contract with InternalUID and Code set and
                // nothing else.
                if (model.Class != null && model.Class.HasValue)
                {
                    Result.Class = model.Class.Value;
                }
                if (model.Detail != null && model.Detail.HasValue)
                {
                    Result.Detail = model.Detail.Value;
                }
                if (model.LoadToTruck != null && model.LoadToTruck.HasValue)
                {
                    Result.LoadToTruck = model.LoadToTruck.Value;
                }
                if (model.ExportDutyPayment != null && model.ExportDutyPayment.HasValue)
                {
                    Result.ExportDutyPayment = model.ExportDutyPayment.Value;
                }
                if (model.TransportToExporterPort != null && model.TransportToExporterPort.HasValue)
                {
                    Result.TransportToExporterPort = model.TransportToExporterPort.Value;
                }
                if (model.UnloadTruckAtPortOfOrigin != null && model.UnloadTruckAtPortOfOrigin.HasValue)
                {
                    Result.UnloadTruckAtPortOfOrigin = model.UnloadTruckAtPortOfOrigin.Value;
                }
                if (model.LandingChargesAtPortOfOrigin != null && model.LandingChargesAtPortOfOrigin.HasValue)
                {
                    Result.LandingChargesAtPortOfOrigin = model.LandingChargesAtPortOfOrigin.Value;
                }
                if (model.TransportToImporterPort != null && model.TransportToImporterPort.HasValue)
                {
                    Result.TransportToImporterPort = model.TransportToImporterPort.Value;
                }
                if (model.LandingChargesAtImporterPort != null && model.LandingChargesAtImporterPort.HasValue)
                {
                    Result.LandingChargesAtImporterPort = model.LandingChargesAtImporterPort.Value;
                }
                if (model.UnloadToTruckFromImporterPort != null && model.UnloadToTruckFromImporterPort.HasValue)
                {
                    Result.UnloadToTruckFromImporterPort = model.UnloadToTruckFromImporterPort.Value;
                }
                if (model.TransportToDestination != null && model.TransportToDestination.HasValue)
                {
                    Result.TransportToDestination = model.TransportToDestination.Value;
                }
                if (model.Insurance != null && model.Insurance.HasValue)
                {
                    Result.Insurance = model.Insurance.Value;
                }
                if (model.EntryCustomsClearance != null && model.EntryCustomsClearance.HasValue)
                {
                    Result.EntryCustomsClearance = model.EntryCustomsClearance.Value;
                }
                if (model.EntryDutiesAndTaxes != null && model.EntryDutiesAndTaxes.HasValue)
                {
                    Result.EntryDutiesAndTaxes = model.EntryDutiesAndTaxes.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    // A fresh collection is created only when the node has a value, so an absent
                    // description leaves Result.Description unset rather than empty.
                    Result.Description = new MultiLanguageDataContractValueCollection<System.String>();
                    // Each localized entry becomes one collection item carrying its Language and
                    // Value. Text in two languages gives a two-item collection. The foreach casts
                    // every item to LocalizedStringValueNode, so an item of any other type throws
                    // InvalidCastException.
                    foreach (LocalizedStringValueNode item in model.Description.GetAllValues())
                    {
                        Result.Description.Add(new MultiLanguageDataContractValue<System.String>() { Language = item.Language, Value = item.Value });
                    }
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    Result.Code = model.Code.Value;
                }
                // Without braces, the if guards only the single assignment that follows it.
                if (model.Version != null && model.Version.HasValue)
                Result.Version = model.Version.Value;
                if (model.Norm != null && model.Norm.HasValue)
                {
                    Result.Norm = model.Norm.Value;
                }
                if (model.IsActive != null && model.IsActive.HasValue)
                {
                    // The node's Value exposes a further Value, and that inner value is what the
                    // contract stores.
                    Result.IsActive = model.IsActive.Value.Value;
                }
                if (model.HtmlCode != null && model.HtmlCode.HasValue)
                {
                    // HtmlCode is converted like Description, one collection item per localized
                    // entry, in the order GetAllValues returns them.
                    Result.HtmlCode = new MultiLanguageDataContractValueCollection<System.String>();
                    foreach (LocalizedStringValueNode item in model.HtmlCode.GetAllValues())
                    {
                        Result.HtmlCode.Add(new MultiLanguageDataContractValue<System.String>() { Language = item.Language, Value = item.Value });
                    }
                }
                if (model.Resources != null && model.Resources.HasValue)
                {
                    // Resources follows the same per-language conversion as Description and
                    // HtmlCode.
                    Result.Resources = new MultiLanguageDataContractValueCollection<System.String>();
                    foreach (LocalizedStringValueNode item in model.Resources.GetAllValues())
                    {
                        Result.Resources.Add(new MultiLanguageDataContractValue<System.String>() { Language = item.Language, Value = item.Value });
                    }
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    Result.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            // Result is still null here only when the model was null.
            return Result;
        }

 /// <summary>
 /// Builds a list contract holding one update contract per child node of the given tree node.
 /// </summary>
 public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CommercialTermRefDataUpdateDataContract> TransformToUpdate(NodeBase<CommercialTermRefDataModelValueNode> models)
        {
            CustomListDataContract<CommercialTermRefDataUpdateDataContract> result = null;
            // A null tree, or one with no child nodes, returns null rather than an empty list, so
            // callers must check for null.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CommercialTermRefDataUpdateDataContract>();
                // Items must exist before the loop adds to it, because a newly created list
                // contract is not shown to allocate it.
                result.Items = new CustomList<CommercialTermRefDataUpdateDataContract>();
                foreach (CommercialTermRefDataModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload. A child whose
                    // Value is null therefore adds a null entry, and entries follow the order of
                    // ChildNodes.
                    result.Items.Add(TransformToUpdate(model.Value));
                }
            }
            // Result is null exactly when the tree was null or had no children.
            return result;
        }
                

            }
        }
