/*
 * Converts search query parameters and result rows between service data contracts and MVC model
 * objects. Query parameters go from contract to model: one contract is copied onto a model, which
 * is created if missing. A list of contracts is merged into a tree node, matched by InternalUID,
 * so repeated calls update existing children rather than adding duplicates. Result rows go from
 * model to contract: each model is copied onto a new contract, and a node's children are collected
 * into a list contract. Only source fields that are present are copied, so missing values leave
 * the target's defaults or earlier values in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models {
    public static partial class LoggingModelsAdapter {

        /// <summary>
        /// Copies each non-null contract field onto the model and also sets its OriginalValue, so
        /// Value and OriginalValue match after loading. If dc is null, the model is returned as
        /// passed, which may be null. If only model is null, a new model is created and returned.
        /// </summary>
        public static POTSearchV2QueryParametersModel Transform(POTSearchV2QueryParametersModel model,
            Fenlalio.CommonLibrary.Services.Contracts.Logging.POTSearchV2QueryParametersDataContract dc) {
            if (dc != null) {
				if(model == null) {
					model = new POTSearchV2QueryParametersModel();
				}
				// InternalUID is copied without a null check because the list overload below uses
				// it as the merge key.
				model.InternalUID = dc.InternalUID;
				// A null contract field leaves both Value and OriginalValue as they were, so a
				// contract cannot clear a previously loaded field.
				if(dc.EventTypeCode != null) {
					model.EventTypeCode.Value = dc.EventTypeCode;
					model.EventTypeCode.OriginalValue = model.EventTypeCode.Value;
				}
				if(dc.EventDateFrom != null) {
					model.EventDateFrom.Value = dc.EventDateFrom;
					model.EventDateFrom.OriginalValue = model.EventDateFrom.Value;
				}
				if(dc.EventDateTo != null) {
					model.EventDateTo.Value = dc.EventDateTo;
					model.EventDateTo.OriginalValue = model.EventDateTo.Value;
				}
				if(dc.BuyerProcessCode != null) {
					model.BuyerProcessCode.Value = dc.BuyerProcessCode;
					model.BuyerProcessCode.OriginalValue = model.BuyerProcessCode.Value;
				}
				if(dc.SupplierProcessCode != null) {
					model.SupplierProcessCode.Value = dc.SupplierProcessCode;
					model.SupplierProcessCode.OriginalValue = model.SupplierProcessCode.Value;
				}
				if(dc.DocUID != null) {
					model.DocUID.Value = dc.DocUID;
					model.DocUID.OriginalValue = model.DocUID.Value;
				}
				if(dc.DocType != null) {
					model.DocType.Value = dc.DocType;
					model.DocType.OriginalValue = model.DocType.Value;
				}
				if(dc.CompanyCode != null) {
					model.CompanyCode.Value = dc.CompanyCode;
					model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				}
				if(dc.UserCode != null) {
					model.UserCode.Value = dc.UserCode;
					model.UserCode.OriginalValue = model.UserCode.Value;
				}
				if(dc.ResultType != null) {
					model.ResultType.Value = dc.ResultType;
					model.ResultType.OriginalValue = model.ResultType.Value;
				}
				if(dc.StartIdx != null) {
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}
				if(dc.EndIdx != null) {
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}
				if(dc.OrderParam != null) {
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}
            }
			return model;
		}

        /// <summary>
        /// Merges contract items into the node's children. A known InternalUID updates that child
        /// in place through the single-item overload, and an unknown one is converted and appended.
        /// When dcs is null or empty, list is returned as passed, possibly null, and
        /// HasMoreChildNodes is left unchanged.
        /// </summary>
        public static NodeBase<Logging.Models.POTSearchV2QueryParametersModelValueNode> Transform(NodeBase<Logging.Models.POTSearchV2QueryParametersModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.POTSearchV2QueryParametersDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<Logging.Models.POTSearchV2QueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing children share an InternalUID. Example: with
				// children A and B and incoming items A and C, A is updated, C is appended, and
				// the result is A, B, C.
				Dictionary<Guid, POTSearchV2QueryParametersModel> existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
				foreach(Fenlalio.CommonLibrary.Services.Contracts.Logging.POTSearchV2QueryParametersDataContract dc in dcs.Items) {
					if(!existing.ContainsKey(dc.InternalUID)) {
						POTSearchV2QueryParametersModel model = Transform(null, dc);
						list.AddChildNode(new Logging.Models.POTSearchV2QueryParametersModelValueNode(model));
						// Recording the new model means a repeated InternalUID later in the same
						// dcs updates this node instead of appending a second one.
						existing.Add(dc.InternalUID, model);
					} else {
						Transform(existing[dc.InternalUID], dc);
					}
				}
            }
            return list;
        }

		/// <summary>
		/// Builds a new contract and copies only the fields whose wrapper is non-null and reports
		/// HasValue. A null model returns null.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Logging.POTSearchV2QueryResultSetDataContract Transform(POTSearchV2QueryResultSetModel model) {
			Fenlalio.CommonLibrary.Services.Contracts.Logging.POTSearchV2QueryResultSetDataContract dc = null;
			if(model != null) {
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Logging.POTSearchV2QueryResultSetDataContract();
				if(model != null) {
					dc.InternalUID = model.InternalUID;
				}
				// Some fields are read as Value.Value to unwrap an inner value, while the
				// string-like fields below take Value directly.
				if(model.EventId != null && model.EventId.HasValue) {
					dc.EventId = model.EventId.Value.Value;
				}
				if(model.EventTypeCode != null && model.EventTypeCode.HasValue) {
					dc.EventTypeCode = model.EventTypeCode.Value.Value;
				}
				if(model.EventTypeName != null && model.EventTypeName.HasValue) {
					dc.EventTypeName = model.EventTypeName.Value;
				}
				if(model.EventDescription != null && model.EventDescription.HasValue) {
					dc.EventDescription = model.EventDescription.Value;
				}
				if(model.EventDate != null && model.EventDate.HasValue) {
					dc.EventDate = model.EventDate.Value.Value;
				}
				if(model.EventDateLocal != null && model.EventDateLocal.HasValue) {
					dc.EventDateLocal = model.EventDateLocal.Value.Value;
				}
				if(model.BuyerProcessCode != null && model.BuyerProcessCode.HasValue) {
					dc.BuyerProcessCode = model.BuyerProcessCode.Value;
				}
				if(model.SupplierProcessCode != null && model.SupplierProcessCode.HasValue) {
					dc.SupplierProcessCode = model.SupplierProcessCode.Value;
				}
				if(model.DocUID != null && model.DocUID.HasValue) {
					dc.DocUID = model.DocUID.Value;
				}
				if(model.DocType != null && model.DocType.HasValue) {
					dc.DocType = model.DocType.Value;
				}
				if(model.CompanyCode != null && model.CompanyCode.HasValue) {
					dc.CompanyCode = model.CompanyCode.Value;
				}
				if(model.CompanyName != null && model.CompanyName.HasValue) {
					dc.CompanyName = model.CompanyName.Value;
				}
				if(model.UserCode != null && model.UserCode.HasValue) {
					dc.UserCode = model.UserCode.Value;
				}
				if(model.UserName != null && model.UserName.HasValue) {
					dc.UserName = model.UserName.Value;
				}
				if(model.ResultType != null && model.ResultType.HasValue) {
					dc.ResultType = model.ResultType.Value.Value;
				}
			}
			return dc;
		}

        /// <summary>
        /// Converts the child nodes, in order, into items of a list contract. It returns null, not
        /// an empty list, when models is null or has no children. HasMoreEntities is never set
        /// here.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.POTSearchV2QueryResultSetDataContract> Transform(NodeBase<Logging.Models.POTSearchV2QueryResultSetModelValueNode> models) {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.POTSearchV2QueryResultSetDataContract> dc = null;
            if (models != null && models.HasChildNodes) {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.POTSearchV2QueryResultSetDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Logging.POTSearchV2QueryResultSetDataContract>();
				foreach(Logging.Models.POTSearchV2QueryResultSetModelValueNode node in models.ChildNodes) {
					// A child whose Value is null adds a null item, because the single-item
					// overload returns null for a null model.
					dc.Items.Add(Transform(node.Value));
				}
            }
            return dc;
		}

	}
}
