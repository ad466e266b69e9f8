/*
 * Converts receipt-recipient data contracts into MVC models, merges lists of them into a tree
 * node, and converts supplier receipt search result models back into data contracts. Each
 * single-item Transform copies the contract's fields into the model's Value and then copies Value
 * into OriginalValue, so the freshly loaded value becomes the baseline. The list overloads index
 * the node's existing children by InternalUID. For each incoming contract they either build a new
 * model through the matching single-item overload and append it, or update the already-present
 * model in place. The reverse direction walks the child nodes and produces one contract per node.
 */
using System.Linq;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models {
    public static partial class VortalreceiverModelsAdapter { 

        #region FenlalioReceiptRecipientModel

        /// <summary>
        /// Transforms entities reported on a Transactional view to their respective model
        /// </summary>
        public static FenlalioReceiptRecipientModel Transform(FenlalioReceiptRecipientModel model, 
                                                            FenlalioReceiptRecipientDataContract dc ) {
				
			// A null contract skips all mapping, so the model comes back exactly as passed in,
			// which may be null.
			if ( dc != null) {

				// The list overloads call this with a null model to create new entries, and with
				// an existing model to refresh it in place.
				if (model == null)
					model = new FenlalioReceiptRecipientModel();

                    // InternalUID is the key the list overload uses to match incoming contracts to
                    // existing nodes, so it must be set before the model is indexed.
                    model.InternalUID = dc.InternalUID;

                    model.Id.Value = dc.Id;
                    // Setting OriginalValue right after Value makes the loaded value the baseline
                    // for this field.
                    model.Id.OriginalValue = model.Id.Value;

                    model.CompanyName.Value = dc.CompanyName;
                    model.CompanyName.OriginalValue = model.CompanyName.Value;

                    // Optional fields are copied only when the contract has them. On a reused
                    // model, a null here leaves the old Value and OriginalValue in place. For
                    // example, a model loaded with CompanyCode set and then refreshed from a
                    // contract with a null CompanyCode keeps the earlier CompanyCode.
                    if ( dc.CompanyCode != null) {

                        model.CompanyCode.Value = dc.CompanyCode;
                        model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                    }

                    if ( dc.CompanyVAT != null) {

                        model.CompanyVAT.Value = dc.CompanyVAT;
                        model.CompanyVAT.OriginalValue = model.CompanyVAT.Value;
                    }

                    if ( dc.FenlalioReceiptReceiptRecipientsId != null) {

                        model.FenlalioReceiptReceiptRecipientsId.Value = dc.FenlalioReceiptReceiptRecipientsId;
                        model.FenlalioReceiptReceiptRecipientsId.OriginalValue = model.FenlalioReceiptReceiptRecipientsId.Value;
                    }
                

                
                // Only this overload fills audit data; the create and update overloads below leave
                // audit fields untouched.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transforms entities reported on a Transactional view to their respective model
        /// </summary>
        public static NodeBase<FenlalioReceiptRecipientModelValueNode> Transform(
                                                            NodeBase<FenlalioReceiptRecipientModelValueNode> list,
                                                            CustomListDataContract<FenlalioReceiptRecipientDataContract> dcs) {
			// A null or empty batch returns the list unchanged, possibly null, and does not touch
			// HasMoreChildNodes.
			if ( dcs != null && dcs.Count > 0) {

                if (list == null)
                    list = new NodeBase<FenlalioReceiptRecipientModelValueNode>();

                // The paging flag reflects only the latest batch and overwrites whatever an
                // earlier merge set.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing children already share an InternalUID, so
                // the node must hold unique keys before merging.
                var hashList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items) {

                    // For example, if the list holds A and the batch holds A and B, A's model is
                    // refreshed in place and a new node for B is appended after the existing
                    // children.
                    if (!hashList.ContainsKey(dc.InternalUID)) {

                        var node = Transform(null, dc);

                        list.AddChildNode(new FenlalioReceiptRecipientModelValueNode(node));
                        // Registering the new model here means a second contract with the same
                        // InternalUID later in the same batch updates this model instead of adding
                        // a duplicate node.
                        hashList.Add(dc.InternalUID, node);
                    } else {

                        // The return value is ignored because a non-null model is mutated in
                        // place.
                        Transform(hashList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Transforms entities reported on a Transactional view to their respective model
        /// </summary>
        public static FenlalioReceiptRecipientModel Transform(FenlalioReceiptRecipientModel model, 
                                                            FenlalioReceiptRecipientCreateDataContract dc ) {
				
			// Same field mapping as the overload above, but for create contracts and without audit
			// filling.
			if ( dc != null) {

				if (model == null)
					model = new FenlalioReceiptRecipientModel();

                    model.InternalUID = dc.InternalUID;

                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;

                    model.CompanyName.Value = dc.CompanyName;
                    model.CompanyName.OriginalValue = model.CompanyName.Value;

                    if ( dc.CompanyCode != null) {

                        model.CompanyCode.Value = dc.CompanyCode;
                        model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                    }

                    if ( dc.CompanyVAT != null) {

                        model.CompanyVAT.Value = dc.CompanyVAT;
                        model.CompanyVAT.OriginalValue = model.CompanyVAT.Value;
                    }

                    if ( dc.FenlalioReceiptReceiptRecipientsId != null) {

                        model.FenlalioReceiptReceiptRecipientsId.Value = dc.FenlalioReceiptReceiptRecipientsId;
                        model.FenlalioReceiptReceiptRecipientsId.OriginalValue = model.FenlalioReceiptReceiptRecipientsId.Value;
                    }
                
            }

            return model;
        }

        /// <summary>
        /// Transforms entities reported on a Transactional view to their respective model
        /// </summary>
        public static NodeBase<FenlalioReceiptRecipientModelValueNode> Transform(
                                                            NodeBase<FenlalioReceiptRecipientModelValueNode> list,
                                                            CustomListDataContract<FenlalioReceiptRecipientCreateDataContract> dcs) {
			// Same merge-by-InternalUID logic as the first list overload, dispatching to the
			// create-contract mapping.
			if ( dcs != null && dcs.Count > 0) {

                if (list == null)
                    list = new NodeBase<FenlalioReceiptRecipientModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var hashList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items) {

                    if (!hashList.ContainsKey(dc.InternalUID)) {

                        var node = Transform(null, dc);

                        list.AddChildNode(new FenlalioReceiptRecipientModelValueNode(node));
                        hashList.Add(dc.InternalUID, node);
                    } else {

                        Transform(hashList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Transforms entities reported on a Transactional view to their respective model
        /// </summary>
        public static FenlalioReceiptRecipientModel Transform(FenlalioReceiptRecipientModel model, 
                                                            FenlalioReceiptRecipientUpdateDataContract dc ) {
				
			// Same mapping again for update contracts, with the version number also copied below.
			if ( dc != null) {

				if (model == null)
					model = new FenlalioReceiptRecipientModel();

                    model.InternalUID = dc.InternalUID;

                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;

                    model.CompanyName.Value = dc.CompanyName;
                    model.CompanyName.OriginalValue = model.CompanyName.Value;

                    if ( dc.CompanyCode != null) {

                        model.CompanyCode.Value = dc.CompanyCode;
                        model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                    }

                    if ( dc.CompanyVAT != null) {

                        model.CompanyVAT.Value = dc.CompanyVAT;
                        model.CompanyVAT.OriginalValue = model.CompanyVAT.Value;
                    }

                    if ( dc.FenlalioReceiptReceiptRecipientsId != null) {

                        model.FenlalioReceiptReceiptRecipientsId.Value = dc.FenlalioReceiptReceiptRecipientsId;
                        model.FenlalioReceiptReceiptRecipientsId.OriginalValue = model.FenlalioReceiptReceiptRecipientsId.Value;
                    }

                // VersionNumber is copied unconditionally, and only by this overload, so models
                // built from the other contract types keep whatever version they already had.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }

            return model;
        }

        /// <summary>
        /// Transforms entities reported on a Transactional view to their respective model
        /// </summary>
        public static NodeBase<FenlalioReceiptRecipientModelValueNode> Transform(
                                                            NodeBase<FenlalioReceiptRecipientModelValueNode> list,
                                                            CustomListDataContract<FenlalioReceiptRecipientUpdateDataContract> dcs) {
			// Same merge-by-InternalUID logic as the first list overload, dispatching to the
			// update-contract mapping.
			if ( dcs != null && dcs.Count > 0) {

                if (list == null)
                    list = new NodeBase<FenlalioReceiptRecipientModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var hashList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items) {

                    if (!hashList.ContainsKey(dc.InternalUID)) {

                        var node = Transform(null, dc);

                        list.AddChildNode(new FenlalioReceiptRecipientModelValueNode(node));
                        hashList.Add(dc.InternalUID, node);
                    } else {

                        Transform(hashList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


        #endregion


        #region SupplierReceiptSearchQueryResultSetModel

        /// <summary>
        /// Transforms entity model to its respective contract
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.SupplierReceiptSearchQueryResultSetDataContract Transform( SupplierReceiptSearchQueryResultSetModel model) { 
			
			// Stays null when no model is given, so callers receive null rather than an empty
			// contract.
			Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.SupplierReceiptSearchQueryResultSetDataContract dc = null;

    		if ( model != null) {

    			dc = new Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.SupplierReceiptSearchQueryResultSetDataContract();
				
                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // Each property is copied only when its wrapper exists and reports a value;
                // otherwise the contract keeps its default for that property.
                if ( model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    { dc.UniqueIdentifier = model.UniqueIdentifier.Value; }

                // DocumentType, CreatedDate, EventType and ReceiptId are unwrapped one level
                // further via Value.Value, while UniqueIdentifier, DocumentDescription and
                // DocumentReference take the wrapper's Value directly.
                if ( model.DocumentType != null && model.DocumentType.HasValue)
                    { dc.DocumentType = model.DocumentType.Value.Value; }

                if ( model.DocumentDescription != null && model.DocumentDescription.HasValue)
                    { dc.DocumentDescription = model.DocumentDescription.Value; }

                if ( model.CreatedDate != null && model.CreatedDate.HasValue)
                    { dc.CreatedDate = model.CreatedDate.Value.Value; }

                if ( model.DocumentReference != null && model.DocumentReference.HasValue)
                    { dc.DocumentReference = model.DocumentReference.Value; }

                if ( model.EventType != null && model.EventType.HasValue)
                    { dc.EventType = model.EventType.Value.Value; }

                if ( model.ReceiptId != null && model.ReceiptId.HasValue)
                    { dc.ReceiptId = model.ReceiptId.Value.Value; }
            
            }
            return dc;
        }


        /// <summary>
        /// Transforms entity model to its respective contract
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.SupplierReceiptSearchQueryResultSetDataContract> 
                                                Transform(NodeBase<SupplierReceiptSearchQueryResultSetModelValueNode> models) { 
			
			// Both a null node and a node without children yield null here, not an empty list.
			CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.SupplierReceiptSearchQueryResultSetDataContract> dcs = null;

    		if ( models != null && models.HasChildNodes) { 
	    		dcs = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.SupplierReceiptSearchQueryResultSetDataContract>();
		    	dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.SupplierReceiptSearchQueryResultSetDataContract>();

				// Contracts are added in the order of ChildNodes; each node's model goes through
				// the single-model overload above, so a node holding a null model contributes a
				// null item.
				foreach (var m in models.ChildNodes) {
					
					dcs.Items.Add(Transform(m.Value));
				}
			}
            return dcs;
        }


        #endregion

    }
}
