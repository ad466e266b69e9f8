/*
 * Converts document search parameters and document classification entries between service data
 * contracts and MVC view models. Search parameters go from contract to model: the single-item
 * Transform copies contract fields into the model's value nodes and sets each OriginalValue from
 * the new Value. The list overload matches existing child models by InternalUID, so repeated calls
 * update them instead of adding duplicates. Classification entries go from model to contract: the
 * single-item Transform copies only fields whose nodes hold a value and then fills audit data
 * through ModelHelper, and the list overload maps each child node through it.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    public static partial class DocumentsModelsAdapter
    {
        #region DocumentIndexedSearchQueryParameters

        /// <summary>
        /// When dc is null the model is returned as given, even if that is null. Otherwise a new
        /// model is created if none was passed, and the same model object is filled and returned.
        /// </summary>
        public static DocumentIndexedSearchQueryParametersModel Transform(DocumentIndexedSearchQueryParametersModel model, DocumentIndexedSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DocumentIndexedSearchQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;

                // Code is copied with no null check, unlike the fields below, so a null Code in
                // the contract overwrites whatever the model held.
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;

                // A null contract field leaves the model's current value and OriginalValue alone,
                // so updating an existing model merges non-null fields rather than replacing the
                // whole model.
                if (dc.FileId != null)
                {
                    model.FileId.Value = dc.FileId;
                    model.FileId.OriginalValue = model.FileId.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                // IsSigned is a nullable value, so the check is HasValue rather than a null
                // comparison; the nullable itself is stored.
                if (dc.IsSigned.HasValue)
                {
                    model.IsSigned.Value = dc.IsSigned;
                    model.IsSigned.OriginalValue = model.IsSigned.Value;
                }
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                if (dc.OwnerCode != null)
                {
                    model.OwnerCode.Value = dc.OwnerCode;
                    model.OwnerCode.OriginalValue = model.OwnerCode.Value;
                }
                if (dc.OwnerType != null)
                {
                    model.OwnerType.Value = dc.OwnerType;
                    model.OwnerType.OriginalValue = model.OwnerType.Value;
                }

                if (dc.CreateDateFrom != null)
                {
                    model.CreateDateFrom.Value = dc.CreateDateFrom;
                    model.CreateDateFrom.OriginalValue = model.CreateDateFrom.Value;
                }

                if (dc.CreateDateTo != null)
                {
                    model.CreateDateTo.Value = dc.CreateDateTo;
                    model.CreateDateTo.OriginalValue = model.CreateDateTo.Value;
                }

                if (dc.DocClassificationUI != null)
                {
                    model.DocClassificationUI.Value = dc.DocClassificationUI;
                    model.DocClassificationUI.OriginalValue = model.DocClassificationUI.Value;
                }

                // The list is rebuilt only when the contract list has at least one entry; a null
                // or empty contract list keeps the model's previous list. A new node replaces any
                // earlier one, and each code becomes one child in contract order.
                if (dc.UserCodes != null && dc.UserCodes.Count > 0)
                {
                    model.UserCodes.Value = new NodeBase<StringValueNode>();
                    model.UserCodes.OriginalValue = model.UserCodes.Value;

                    foreach (string uc in dc.UserCodes)
                    {
                        model.UserCodes.Value.AddChildNode(new StringValueNode(uc));
                    }
                }

                // Same rebuild rule as UserCodes: only a non-empty contract list replaces the
                // model's group IDs.
                if (dc.UsersGroupUniqueIDs != null && dc.UsersGroupUniqueIDs.Count > 0)
                {
                    model.UsersGroupUniqueIDs.Value = new NodeBase<StringValueNode>();
                    model.UsersGroupUniqueIDs.OriginalValue = model.UsersGroupUniqueIDs.Value;

                    foreach (string gc in dc.UsersGroupUniqueIDs)
                    {
                        model.UsersGroupUniqueIDs.Value.AddChildNode(new StringValueNode(gc));
                    }
                }

                // Same rebuild rule again, for business unit IDs.
                if (dc.BusinessUnitUniqueIDs != null && dc.BusinessUnitUniqueIDs.Count > 0)
                {
                    model.BusinessUnitUniqueIDs.Value = new NodeBase<StringValueNode>();
                    model.BusinessUnitUniqueIDs.OriginalValue = model.BusinessUnitUniqueIDs.Value;

                    foreach (string buc in dc.BusinessUnitUniqueIDs)
                    {
                        model.BusinessUnitUniqueIDs.Value.AddChildNode(new StringValueNode(buc));
                    }
                }

                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
                
            }

            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list untouched, which may be null; a list is only created
        /// when there is something to add.
        /// </summary>
        public static NodeBase<DocumentIndexedSearchQueryParametersModelValueNode> Transform(NodeBase<DocumentIndexedSearchQueryParametersModelValueNode> list, CustomListDataContract<DocumentIndexedSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DocumentIndexedSearchQueryParametersModelValueNode>();
                }

                // Taken from the incoming batch, so it reflects the most recent call.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the list by InternalUID. The existing children
                // must have distinct InternalUIDs, because ToDictionary throws on a duplicate key.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        // The cast selects the single-model overload, and the null model makes it
                        // build a fresh one.
                        var att = Transform((DocumentIndexedSearchQueryParametersModel)null, dc);
                        list.AddChildNode(new DocumentIndexedSearchQueryParametersModelValueNode(att));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates it. For UIDs A, B, A this gives two nodes,
                        // and the second A overwrites the non-null fields of the first.
                        dic.Add(dc.InternalUID, att);
                    }
                    else
                    {
                        // The model is updated in place, and the overload returns that same
                        // object, so the return value is not needed.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion DocumentIndexedSearchQueryParameters

        #region DocClassificationEntry

        /// <summary>
        /// A null model gives a null contract.
        /// </summary>
        public static DocClassificationEntryDataContract Transform(DocClassificationEntryModel model)
        {
            DocClassificationEntryDataContract dc = null;
            if (model != null)
            {
                dc = new DocClassificationEntryDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Each field is copied only when its node exists and reports a value; otherwise
                // the contract keeps its default for that field.
                if (model.Ident != null && model.Ident.HasValue)
                {
                    dc.Ident = model.Ident.Value;
                }
                if (model.UIdent != null && model.UIdent.HasValue)
                {
                    dc.UIdent = model.UIdent.Value;
                }
                if (model.Desc != null && model.Desc.HasValue)
                {
                    dc.Desc = model.Desc.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is unwrapped twice: first the node's Value, then that value's own Value.
                    dc.Id = model.Id.Value.Value;
                }

                // Audit fields are filled after the entry fields, on the same contract that is
                // returned.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Null or childless input gives null, not an empty list. Otherwise there is one item per
        /// child node, in child order, and a child whose value is null adds a null item.
        /// </summary>
        public static CustomListDataContract<DocClassificationEntryDataContract> Transform(NodeBase<DocClassificationEntryModelValueNode> models)
        {
            CustomListDataContract<DocClassificationEntryDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DocClassificationEntryDataContract>();
                dcs.Items = new CustomList<DocClassificationEntryDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }
        #endregion DocClassificationEntry
    }
}
