/*
 * Converts time-zone reference-data view models into service data contracts for read, create and
 * update calls, and merges a list of search-query-parameter contracts into an existing model tree.
 * Each single-model converter copies InternalUID unconditionally and copies every other field only
 * when the model's wrapper is non-null and reports HasValue, so unset fields keep the contract's
 * own defaults. Multi-language fields are rebuilt as fresh collections of language/value pairs.
 * The list converters walk a tree node's child nodes and call the matching single-model overload
 * for each child. Only the plain Transform fills audit data; the create and update variants leave
 * it unset.
 */
using System;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
  public static partial class CoreModelsAdapter
  {
    /// <summary>
    /// Merges incoming contracts into the model tree, matching them by InternalUID. When dcs is
    /// null or empty, the tree is returned untouched, so a null list stays null. Otherwise existing
    /// children are updated in place, unseen contracts are appended, and children not mentioned in
    /// dcs are kept. For example, with children A and B and incoming contracts A and C, A is
    /// refreshed, C is added at the end and B remains.
    /// </summary>
    public static NodeBase<ReferenceDataSearchQueryParametersModelValueNode> Transform(NodeBase<ReferenceDataSearchQueryParametersModelValueNode> list, CustomListDataContract<ReferenceDataSearchQueryParametersDataContract> dcs)
    {
      if (dcs != null && dcs.Count > 0)
      {
        // The tree is created only once there is data to put in it.
        if (list == null)
          list = new NodeBase<ReferenceDataSearchQueryParametersModelValueNode>();

        // The paging flag is overwritten on every non-empty merge, so it reflects the latest batch
        // rather than the accumulated tree.
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // The lookup is built from the current children's values. ToDictionary throws if two
        // existing children already share an InternalUID.
        var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

        foreach (var dc in dcs.Items)
        {
          // Contracts are handled in dcs order, so appended nodes keep the service's ordering
          // after the existing children.
          if (!dict.ContainsKey(dc.InternalUID))
          {
            // Passing null asks the two-argument overload to build a new model from the contract
            // rather than update one.
            var model = Transform(null, dc);
            list.AddChildNode(new ReferenceDataSearchQueryParametersModelValueNode(model));
            // Registering the new model means a second contract with the same InternalUID in this
            // batch updates this model instead of appending a duplicate node.
            dict.Add(dc.InternalUID, model);
          }
          else
            Transform(dict[dc.InternalUID], dc);
        }
      }

      return list;
    }

	  /// <summary>
	  /// Builds the read/full contract from a model. A null model gives a null contract, and audit
	  /// fields are filled as the last step.
	  /// </summary>
	  public static TimeZoneRefDataDataContract Transform(TimeZoneRefDataModel model)
	  {
		  TimeZoneRefDataDataContract dc = null;

		  if (model != null)
		  {
			  dc = new TimeZoneRefDataDataContract();

			  // InternalUID is copied even when it is unset on the model, so the contract always
			  // carries the model's identifier value.
			  dc.InternalUID = model.InternalUID;
			  // Each optional field is guarded twice: the wrapper may be null, and a present
			  // wrapper may still report no value. In both cases the contract property is left at
			  // its default.
			  if (model.Order != null && model.Order.HasValue)
				  dc.Order = model.Order.Value;

			  if (model.Subdivisions != null && model.Subdivisions.HasValue)
				  dc.Subdivisions = model.Subdivisions.Value;

			  if (model.Description != null && model.Description.HasValue)
			  {
				  // A new collection is created, and every language/value pair returned by
				  // GetAllValues is copied into it. The contract therefore never shares the
				  // model's storage, and an empty result yields an empty but non-null collection.
				  dc.Description = new MultiLanguageDataContractValueCollection<string>();
				  foreach (var value in model.Description.GetAllValues())
					  dc.Description.Add(new MultiLanguageDataContractValue<string>
					  {
						  Language = value.Language,
						  Value = value.Value
					  });
			  }

			  if (model.Code != null && model.Code.HasValue)
				  dc.Code = model.Code.Value;

			  if (model.IsActive != null && model.IsActive.HasValue)
				  dc.IsActive = model.IsActive.Value.Value;

			  if (model.HtmlCode != null && model.HtmlCode.HasValue)
			  {
				  // Same per-language copy as Description, applied to HtmlCode.
				  dc.HtmlCode = new MultiLanguageDataContractValueCollection<string>();
				  foreach (var value in model.HtmlCode.GetAllValues())
					  dc.HtmlCode.Add(new MultiLanguageDataContractValue<string>
					  {
						  Language = value.Language,
						  Value = value.Value
					  });
			  }

			  if (model.Version != null && model.Version.HasValue)
				  dc.Version = model.Version.Value;

			  if (model.Norm != null && model.Norm.HasValue)
				  dc.Norm = model.Norm.Value;

			  if (model.Resources != null && model.Resources.HasValue)
			  {
				  // Same per-language copy, applied to Resources.
				  dc.Resources = new MultiLanguageDataContractValueCollection<string>();
				  foreach (var value in model.Resources.GetAllValues())
					  dc.Resources.Add(new MultiLanguageDataContractValue<string>
					  {
						  Language = value.Language,
						  Value = value.Value
					  });
			  }

			  if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				  dc.DefaultLanguage = model.DefaultLanguage.Value;

			  // Audit data is copied from the model after all field mapping. It is the only step
			  // that the create and update converters below do not repeat.
			  ModelHelper.FillAuditData(dc, model);
		  }

		  return dc;
	  }

	  /// <summary>
	  /// Converts every child node's value into a list contract. The method returns null, not an
	  /// empty list, when models is null or has no children. Items keep the child-node order, and a
	  /// child with a null value becomes a null item because the single-model Transform returns
	  /// null for it.
	  /// </summary>
	  public static CustomListDataContract<TimeZoneRefDataDataContract> Transform(NodeBase<TimeZoneRefDataModelValueNode> models)
	  {
		  CustomListDataContract<TimeZoneRefDataDataContract> dc = null;

		  if (models != null && models.HasChildNodes)
		  {
			  dc = new CustomListDataContract<TimeZoneRefDataDataContract>();
			  // Items is assigned explicitly so callers can add to it without a null check.
			  dc.Items = new CustomList<TimeZoneRefDataDataContract>();

			  foreach (var node in models.ChildNodes)
				  dc.Items.Add(Transform(node.Value));
		  }

		  return dc;
	  }
     /// <summary>
     /// Builds the create contract with the same field-by-field rules as Transform. It does not
     /// call FillAuditData, so audit fields stay at the contract's defaults.
     /// </summary>
     public static TimeZoneRefDataCreateDataContract TransformToCreate(TimeZoneRefDataModel model)
      {
            TimeZoneRefDataCreateDataContract dc = null;


            if (model != null)
                  {
                        dc = new TimeZoneRefDataCreateDataContract();

                        // InternalUID is copied unconditionally here as well, whatever value the
                        // model holds.
                        dc.InternalUID = model.InternalUID;
                        if (model.Order != null && model.Order.HasValue)
                              dc.Order = model.Order.Value;

                        if (model.Subdivisions != null && model.Subdivisions.HasValue)
                              dc.Subdivisions = model.Subdivisions.Value;

                        if (model.Description != null && model.Description.HasValue)
                              {
                                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                                    foreach (var value in model.Description.GetAllValues())
                                    dc.Description.Add(new MultiLanguageDataContractValue<string>
                                                                      {
                                                                            Language = value.Language,
                                                            Value = value.Value
                                                                      });
                              }

                        if (model.Code != null && model.Code.HasValue)
                              dc.Code = model.Code.Value;

                        // Same two-level unwrap of IsActive as in Transform.
                        if (model.IsActive != null && model.IsActive.HasValue)
                              dc.IsActive = model.IsActive.Value.Value;

                        if (model.HtmlCode != null && model.HtmlCode.HasValue)
                              {
                                    dc.HtmlCode = new MultiLanguageDataContractValueCollection<string>();
                                    foreach (var value in model.HtmlCode.GetAllValues())
                                    dc.HtmlCode.Add(new MultiLanguageDataContractValue<string>
                                                                      {
                                                                            Language = value.Language,
                                                            Value = value.Value
                                                                      });
                              }

                        if (model.Version != null && model.Version.HasValue)
                              dc.Version = model.Version.Value;

                        if (model.Norm != null && model.Norm.HasValue)
                              dc.Norm = model.Norm.Value;

                        if (model.Resources != null && model.Resources.HasValue)
                              {
                                    dc.Resources = new MultiLanguageDataContractValueCollection<string>();
                                    foreach (var value in model.Resources.GetAllValues())
                                    dc.Resources.Add(new MultiLanguageDataContractValue<string>
                                                                      {
                                                                            Language = value.Language,
                                                            Value = value.Value
                                                                      });
                              }

                        if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                              dc.DefaultLanguage = model.DefaultLanguage.Value;

                  }


            return dc;
            }
     
     /// <summary>
     /// Create-side counterpart of the list Transform. It returns null for a null or childless tree
     /// and maps each child through TransformToCreate in order.
     /// </summary>
     public static CustomListDataContract<TimeZoneRefDataCreateDataContract> TransformToCreate(NodeBase<TimeZoneRefDataModelValueNode> models)
      {
            CustomListDataContract<TimeZoneRefDataCreateDataContract> dc = null;


            if (models != null && models.HasChildNodes)
                  {
                        dc = new CustomListDataContract<TimeZoneRefDataCreateDataContract>();
                        dc.Items = new CustomList<TimeZoneRefDataCreateDataContract>();

                        foreach (var node in models.ChildNodes)
                              dc.Items.Add(TransformToCreate(node.Value));
                  }


            return dc;
            }

     /// <summary>
     /// Builds the update contract with the same mapping as the other converters and no audit fill.
     /// Unset model fields stay at contract defaults, and the difference between such a default and
     /// a real value is lost at this point.
     /// </summary>
     public static TimeZoneRefDataUpdateDataContract TransformToUpdate(TimeZoneRefDataModel model)
      {
            TimeZoneRefDataUpdateDataContract dc = null;


            if (model != null)
                  {
                        dc = new TimeZoneRefDataUpdateDataContract();

                        // The identifier is copied without a check, so it is sent even when the
                        // model holds no value for it.
                        dc.InternalUID = model.InternalUID;
                        if (model.Order != null && model.Order.HasValue)
                              dc.Order = model.Order.Value;

                        if (model.Subdivisions != null && model.Subdivisions.HasValue)
                              dc.Subdivisions = model.Subdivisions.Value;

                        if (model.Description != null && model.Description.HasValue)
                              {
                                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                                    foreach (var value in model.Description.GetAllValues())
                                    dc.Description.Add(new MultiLanguageDataContractValue<string>
                                                                      {
                                                                            Language = value.Language,
                                                            Value = value.Value
                                                                      });
                              }

                        if (model.Code != null && model.Code.HasValue)
                              dc.Code = model.Code.Value;

                        if (model.IsActive != null && model.IsActive.HasValue)
                              dc.IsActive = model.IsActive.Value.Value;

                        if (model.HtmlCode != null && model.HtmlCode.HasValue)
                              {
                                    dc.HtmlCode = new MultiLanguageDataContractValueCollection<string>();
                                    foreach (var value in model.HtmlCode.GetAllValues())
                                    dc.HtmlCode.Add(new MultiLanguageDataContractValue<string>
                                                                      {
                                                                            Language = value.Language,
                                                            Value = value.Value
                                                                      });
                              }

                        if (model.Version != null && model.Version.HasValue)
                              dc.Version = model.Version.Value;

                        if (model.Norm != null && model.Norm.HasValue)
                              dc.Norm = model.Norm.Value;

                        if (model.Resources != null && model.Resources.HasValue)
                              {
                                    // Resources is rebuilt as a fresh collection, matching the
                                    // create and read paths.
                                    dc.Resources = new MultiLanguageDataContractValueCollection<string>();
                                    foreach (var value in model.Resources.GetAllValues())
                                    dc.Resources.Add(new MultiLanguageDataContractValue<string>
                                                                      {
                                                                            Language = value.Language,
                                                                            Value = value.Value
                                                                      });
                              }

                        // DefaultLanguage is the last field mapped, and the contract is returned
                        // without audit data.
                        if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                              dc.DefaultLanguage = model.DefaultLanguage.Value;

                  }


            return dc;
            }
  }
}
