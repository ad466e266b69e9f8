/*
 * Maps the reference data manager, its get-all-codes query parameters and the category type
 * reference data between MVC models or tree nodes and service data contracts. Outbound methods
 * build a new contract from a model and copy each wrapped field only when it holds a value. The
 * list overloads apply the same mapping to every child node. Inbound methods fill an existing
 * model, or a new one when none is passed, and set each field's OriginalValue to the loaded value.
 * The merge overloads match contracts to existing child nodes by InternalUID, update matches in
 * place and append new nodes for the rest.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise InternalUID is always copied, and Id is copied
        /// only when the model's Id wrapper exists and holds a value. An unset Id keeps the
        /// contract's default.
        /// </summary>
        public static ReferenceDataManagerCreateDataContract TransformToCreate(ReferenceDataManagerModel model)
        {
            ReferenceDataManagerCreateDataContract result = null;



            if (model != null)
            {
                result = new ReferenceDataManagerCreateDataContract();



                if (model != null)
                {
                    result.InternalUID = model.InternalUID;



                }

                // The wrapped value is cast to long. For example, a model Id holding 42 yields a
                // contract Id of 42.
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = (long)model.Id.Value;



                }



            }

            return result;
        }
        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Otherwise it
        /// adds one entry per child, in child order. A child whose Value is null adds a null entry,
        /// because the single-model overload returns null for it.
        /// </summary>
        public static CustomListDataContract<ReferenceDataManagerCreateDataContract> TransformToCreate(NodeBase<ReferenceDataManagerModelValueNode> models)
        {
            CustomListDataContract<ReferenceDataManagerCreateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<ReferenceDataManagerCreateDataContract>();



                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReferenceDataManagerCreateDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(node.Value));
                }


            }

            return result;
        }
        /// <summary>
        /// Works like the create mapping but also carries VersionNumber. Each optional field is
        /// checked on its own, so a model with an Id but no version yields a contract whose version
        /// is left at its default.
        /// </summary>
        public static ReferenceDataManagerUpdateDataContract TransformToUpdate(ReferenceDataManagerModel model)
        {
            ReferenceDataManagerUpdateDataContract result = null;



            if (model != null)
            {
                result = new ReferenceDataManagerUpdateDataContract();



                if (model != null)
                {
                    result.InternalUID = model.InternalUID;



                }

                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = (long)model.Id.Value;



                }

                // VersionNumber is cast to int before it is assigned.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    result.VersionNumber = (int)model.VersionNumber.Value;



                }



            }

            return result;
        }
        /// <summary>
        /// Same rules as the create list overload: null when there are no children, and one entry
        /// per child in order.
        /// </summary>
        public static CustomListDataContract<ReferenceDataManagerUpdateDataContract> TransformToUpdate(NodeBase<ReferenceDataManagerModelValueNode> models)
        {
            CustomListDataContract<ReferenceDataManagerUpdateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<ReferenceDataManagerUpdateDataContract>();



                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReferenceDataManagerUpdateDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(node.Value));
                }


            }

            return result;
        }

        /// <summary>
        /// When dc is null, nothing changes and the model is returned as passed, which may be null.
        /// Otherwise the model is filled, or created when null. The model's Id wrapper must already
        /// exist, because Id.Value is assigned directly.
        /// </summary>
        public static ReferenceDataManagerModel Transform(ReferenceDataManagerModel model, ReferenceDataManagerDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ReferenceDataManagerModel();
                }

                model.InternalUID = dc.InternalUID;


                model.Id.Value = (long)dc.Id;



                // OriginalValue is set to the value just loaded, so the field starts with both
                // equal. The later create and update overloads do the same.
                model.Id.OriginalValue = model.Id.Value;

                // Only this overload, which reads the plain data contract, copies audit data onto
                // the model. The create and update overloads leave it untouched.
                ModelAdapterHelper.FillModelAudit(model, dc);


            }

            return model;
        }
        /// <summary>
        /// Does nothing when dcs is null or empty and returns list as passed, possibly null.
        /// Example: existing children with InternalUIDs A and B, and incoming items B and C. B's
        /// model is refilled in place, C gets a new node appended after the existing ones, and A
        /// stays.
        /// </summary>
        public static NodeBase<ReferenceDataManagerModelValueNode> Transform(NodeBase<ReferenceDataManagerModelValueNode> list, CustomListDataContract<ReferenceDataManagerDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ReferenceDataManagerModelValueNode>();
                }

                // The paging flag is taken from this batch even though existing children are kept.
                // Appending a later page therefore updates whether more pages remain.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the current children by InternalUID. By LINQ's ToDictionary rules, this
                // throws if two existing children share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = (ReferenceDataManagerModel)null;
                        model = Transform(model, dc);
                        list.AddChildNode(new ReferenceDataManagerModelValueNode(model));
                        // Recording the new model means a second item with the same InternalUID in
                        // this batch refills that model instead of adding a duplicate node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing node keeps the same model instance, which is updated in
                        // place. The return value is not needed because a non-null dc returns the
                        // same object.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Same as the read-contract overload for InternalUID and Id, but no audit data is copied.
        /// </summary>
        public static ReferenceDataManagerModel Transform(ReferenceDataManagerModel model, ReferenceDataManagerCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ReferenceDataManagerModel();
                }

                model.InternalUID = dc.InternalUID;


                model.Id.Value = (long)dc.Id;



                model.Id.OriginalValue = model.Id.Value;



            }

            return model;
        }
        /// <summary>
        /// Same merge as the read-contract version, but each new or matched model is filled from a
        /// create contract.
        /// </summary>
        public static NodeBase<ReferenceDataManagerModelValueNode> Transform(NodeBase<ReferenceDataManagerModelValueNode> list, CustomListDataContract<ReferenceDataManagerCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ReferenceDataManagerModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = (ReferenceDataManagerModel)null;
                        model = Transform(model, dc);
                        list.AddChildNode(new ReferenceDataManagerModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Also loads VersionNumber and sets its OriginalValue, so the model's VersionNumber
        /// wrapper must already exist as well.
        /// </summary>
        public static ReferenceDataManagerModel Transform(ReferenceDataManagerModel model, ReferenceDataManagerUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ReferenceDataManagerModel();
                }

                model.InternalUID = dc.InternalUID;


                model.Id.Value = (long)dc.Id;



                model.Id.OriginalValue = model.Id.Value;

                model.VersionNumber.Value = (int)dc.VersionNumber;



                model.VersionNumber.OriginalValue = model.VersionNumber.Value;



            }

            return model;
        }
        /// <summary>
        /// Same merge, filling each model from an update contract, so versions are refreshed on
        /// matched models.
        /// </summary>
        public static NodeBase<ReferenceDataManagerModelValueNode> Transform(NodeBase<ReferenceDataManagerModelValueNode> list, CustomListDataContract<ReferenceDataManagerUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ReferenceDataManagerModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = (ReferenceDataManagerModel)null;
                        model = Transform(model, dc);
                        list.AddChildNode(new ReferenceDataManagerModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Only InternalUID is carried, so every contract built here differs from a new one only by
        /// that identifier. Returns null for a null model.
        /// </summary>
        public static CategoryTypeRefDataGetAllCodesQueryParametersDataContract Transform(CategoryTypeRefDataGetAllCodesQueryParametersModel model)
        {
            CategoryTypeRefDataGetAllCodesQueryParametersDataContract result = null;



            if (model != null)
            {
                result = new CategoryTypeRefDataGetAllCodesQueryParametersDataContract();



                if (model != null)
                {
                    result.InternalUID = model.InternalUID;



                }



            }

            return result;
        }
        /// <summary>
        /// Returns null when there are no children. Otherwise each child's Value is mapped in
        /// order, and null values give null entries.
        /// </summary>
        public static CustomListDataContract<CategoryTypeRefDataGetAllCodesQueryParametersDataContract> Transform(NodeBase<CategoryTypeRefDataGetAllCodesQueryParametersModelValueNode> models)
        {
            CustomListDataContract<CategoryTypeRefDataGetAllCodesQueryParametersDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CategoryTypeRefDataGetAllCodesQueryParametersDataContract>();



                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategoryTypeRefDataGetAllCodesQueryParametersDataContract>();

                foreach (var node in models.ChildNodes)
                {
                    result.Items.Add(Transform(node.Value));
                }


            }

            return result;
        }

        /// <summary>
        /// Copies InternalUID alone onto the model, creating the model when needed. A null dc
        /// leaves the model unchanged.
        /// </summary>
        public static CategoryTypeRefDataGetAllCodesQueryParametersModel Transform(CategoryTypeRefDataGetAllCodesQueryParametersModel model, CategoryTypeRefDataGetAllCodesQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CategoryTypeRefDataGetAllCodesQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;


            }

            return model;
        }
        /// <summary>
        /// Same InternalUID-keyed merge as above: matches are refilled, new items are appended and
        /// the paging flag is taken from dcs.
        /// </summary>
        public static NodeBase<CategoryTypeRefDataGetAllCodesQueryParametersModelValueNode> Transform(NodeBase<CategoryTypeRefDataGetAllCodesQueryParametersModelValueNode> list, CustomListDataContract<CategoryTypeRefDataGetAllCodesQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CategoryTypeRefDataGetAllCodesQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = (CategoryTypeRefDataGetAllCodesQueryParametersModel)null;
                        model = Transform(model, dc);
                        list.AddChildNode(new CategoryTypeRefDataGetAllCodesQueryParametersModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Builds a category type contract. Name, Scope, Description and HtmlCode are
        /// multi-language and become collections of Language and Value pairs. Code, IsActive and
        /// DefaultLanguage are single values. A field without a value is left unset on the
        /// contract, so an absent localized field stays without a collection rather than getting an
        /// empty one.
        /// </summary>
        public static CategoryTypeRefDataDataContract Transform(CategoryTypeRefDataModel model)
        {
            CategoryTypeRefDataDataContract result = null;

            if (model != null)
            {
                result = new CategoryTypeRefDataDataContract();

                if (model != null)
                {
                    result.InternalUID = model.InternalUID;



                }

                if (model.Name != null && model.Name.HasValue)
                {
                    // One entry is added for each value that GetAllValues yields. For example, a
                    // Name holding two languages produces two entries. The foreach casts each
                    // element to LocalizedStringValueNode, so any other element type throws
                    // InvalidCastException.
                    result.Name = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    
                    foreach (LocalizedStringValueNode itemNode in model.Name.GetAllValues())
                    {
                        result.Name.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string> { Language = itemNode.Language, Value = itemNode.Value });
                    }

                }
                if (model.Scope != null && model.Scope.HasValue)
                {
                    result.Scope = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    
                    foreach (LocalizedStringValueNode itemNode in model.Scope.GetAllValues())
                    {
                        result.Scope.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string> { Language = itemNode.Language, Value = itemNode.Value });
                    }

                }
                if (model.Description != null && model.Description.HasValue)
                {
                    result.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    
                    foreach (LocalizedStringValueNode itemNode in model.Description.GetAllValues())
                    {
                        result.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string> { Language = itemNode.Language, Value = itemNode.Value });
                    }

                }
                if (model.Code != null && model.Code.HasValue)
                {
                    // Code and DefaultLanguage are cast to string, and IsActive to bool, before
                    // being assigned.
                    result.Code = (string)model.Code.Value;



                }
                if (model.IsActive != null && model.IsActive.HasValue)
                {
                    result.IsActive = (bool)model.IsActive.Value;



                }
                if (model.HtmlCode != null && model.HtmlCode.HasValue)
                {
                    result.HtmlCode = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    
                    foreach (LocalizedStringValueNode itemNode in model.HtmlCode.GetAllValues())
                    {
                        result.HtmlCode.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string> { Language = itemNode.Language, Value = itemNode.Value });
                    }

                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    result.DefaultLanguage = (string)model.DefaultLanguage.Value;



                }
                
                // Audit data is added last, after all other fields. The contract is passed first
                // and the model second, the reverse of the argument order used by the inbound
                // audit call.
                ModelHelper.FillAuditData(result, model);
            }

            return result;
        }
    }
}
