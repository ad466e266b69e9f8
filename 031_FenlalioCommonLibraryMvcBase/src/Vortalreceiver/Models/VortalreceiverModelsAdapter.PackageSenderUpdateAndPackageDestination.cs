/*
 * Maps Vortalreceiver package sender data contracts, of the create and update kinds, onto editable
 * sender models, and turns a package destination model back into a data contract. Each
 * single-contract Transform writes a contract's fields into a model, creating the model when none
 * is passed. It sets every written field's OriginalValue to the new Value, so the model starts out
 * with no pending changes. The list overloads merge a page of contracts into a tree node by
 * InternalUID and reuse the single-contract overload for both new and existing entries. The
 * destination overload goes the other way: it copies only model fields that hold a value and then
 * adds audit data.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    public static partial class VortalreceiverModelsAdapter
    {
        /// <summary>
        /// When dc is null, the passed model is returned untouched, possibly null. Otherwise the
        /// instance it was given, or a fresh one, is filled in place, so callers holding a
        /// reference see the update.
        /// </summary>
        public static Models.FenlalioPackageSenderModel Transform(Models.FenlalioPackageSenderModel model, Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSenderCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new Models.FenlalioPackageSenderModel();
                }
                model.InternalUID = dc.InternalUID;
				{ //Id
					model.Id.Value = dc.Id;
					model.Id.OriginalValue = model.Id.Value;
				}
				{ //PartyExternalId
					model.PartyExternalId.Value = dc.PartyExternalId;
					model.PartyExternalId.OriginalValue = model.PartyExternalId.Value;
				}
				{ //PartyExternalIdType
					model.PartyExternalIdType.Value = dc.PartyExternalIdType;
					model.PartyExternalIdType.OriginalValue = model.PartyExternalIdType.Value;
				}
				{ //PartyUniqueIdentifier
					model.PartyUniqueIdentifier.Value = dc.PartyUniqueIdentifier;
					model.PartyUniqueIdentifier.OriginalValue = model.PartyUniqueIdentifier.Value;
				}
				// PartyName, ProcedureProfileId, SenderCompanyCode and SenderEmail are copied only
				// when the contract carries them, so a null in the contract leaves the model's
				// current Value and OriginalValue as they were. The other fields are overwritten
				// even with null.
				if(dc.PartyName != null)
				{ //PartyName
					model.PartyName.Value = dc.PartyName;
					model.PartyName.OriginalValue = model.PartyName.Value;
				}
				{ //PartyCountry
					model.PartyCountry.Value = dc.PartyCountry;
					model.PartyCountry.OriginalValue = model.PartyCountry.Value;
				}
				if(dc.ProcedureProfileId != null)
				{ //ProcedureProfileId
					model.ProcedureProfileId.Value = dc.ProcedureProfileId;
					model.ProcedureProfileId.OriginalValue = model.ProcedureProfileId.Value;
				}
				{ //SenderUserCode
					model.SenderUserCode.Value = dc.SenderUserCode;
					model.SenderUserCode.OriginalValue = model.SenderUserCode.Value;
				}
				if(dc.SenderCompanyCode != null)
				{ //SenderCompanyCode
					model.SenderCompanyCode.Value = dc.SenderCompanyCode;
					model.SenderCompanyCode.OriginalValue = model.SenderCompanyCode.Value;
				}
				if(dc.SenderEmail != null)
				{ //SenderEmail
					model.SenderEmail.Value = dc.SenderEmail;
					model.SenderEmail.OriginalValue = model.SenderEmail.Value;
				}
				{ //FenlalioPackageFromId
					model.FenlalioPackageFromId.Value = dc.FenlalioPackageFromId;
					model.FenlalioPackageFromId.OriginalValue = model.FenlalioPackageFromId.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// Merges a page of contracts into the node. A contract whose InternalUID is not yet among
		/// the children becomes a new child node, and one that matches an existing child refreshes
		/// that child's model in place. When dcs is null or empty nothing happens, not even the
		/// setting of HasMoreChildNodes, and a null list is returned as null.
		/// </summary>
		public static NodeBase<Models.FenlalioPackageSenderModelValueNode> Transform(NodeBase<Models.FenlalioPackageSenderModelValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSenderCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<Models.FenlalioPackageSenderModelValueNode>();
				}

				// Carries the paging flag over, so the node knows whether the service has more
				// entities beyond this page.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by the InternalUID of the model each node holds;
                // ToDictionary throws if two children already share one.
                var all = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                Models.FenlalioPackageSenderModel model;
				foreach (var dc in dcs.Items)
				{
					if (!all.ContainsKey(dc.InternalUID))
					{
						model = Transform((Models.FenlalioPackageSenderModel)null, dc);
						list.AddChildNode(new Models.FenlalioPackageSenderModelValueNode(model));
                        // Recording the new model here means a later contract in the same page
                        // with the same InternalUID updates this model instead of adding a second
                        // child. For example, items A, B, A yield two children, and the second A's
                        // values win.
                        all.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(all[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Same mapping as the create-contract overload, plus VersionNumber, which that overload
		/// does not copy.
		/// </summary>
		public static Models.FenlalioPackageSenderModel Transform(Models.FenlalioPackageSenderModel model, Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSenderUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new Models.FenlalioPackageSenderModel();
                }
                model.InternalUID = dc.InternalUID;
				{ //Id
					model.Id.Value = dc.Id;
					model.Id.OriginalValue = model.Id.Value;
				}
				{ //PartyExternalId
					model.PartyExternalId.Value = dc.PartyExternalId;
					model.PartyExternalId.OriginalValue = model.PartyExternalId.Value;
				}
				{ //PartyExternalIdType
					model.PartyExternalIdType.Value = dc.PartyExternalIdType;
					model.PartyExternalIdType.OriginalValue = model.PartyExternalIdType.Value;
				}
				{ //PartyUniqueIdentifier
					model.PartyUniqueIdentifier.Value = dc.PartyUniqueIdentifier;
					model.PartyUniqueIdentifier.OriginalValue = model.PartyUniqueIdentifier.Value;
				}
				if(dc.PartyName != null)
				{ //PartyName
					model.PartyName.Value = dc.PartyName;
					model.PartyName.OriginalValue = model.PartyName.Value;
				}
				{ //PartyCountry
					model.PartyCountry.Value = dc.PartyCountry;
					model.PartyCountry.OriginalValue = model.PartyCountry.Value;
				}
				if(dc.ProcedureProfileId != null)
				{ //ProcedureProfileId
					model.ProcedureProfileId.Value = dc.ProcedureProfileId;
					model.ProcedureProfileId.OriginalValue = model.ProcedureProfileId.Value;
				}
				{ //SenderUserCode
					model.SenderUserCode.Value = dc.SenderUserCode;
					model.SenderUserCode.OriginalValue = model.SenderUserCode.Value;
				}
				if(dc.SenderCompanyCode != null)
				{ //SenderCompanyCode
					model.SenderCompanyCode.Value = dc.SenderCompanyCode;
					model.SenderCompanyCode.OriginalValue = model.SenderCompanyCode.Value;
				}
				if(dc.SenderEmail != null)
				{ //SenderEmail
					model.SenderEmail.Value = dc.SenderEmail;
					model.SenderEmail.OriginalValue = model.SenderEmail.Value;
				}
				{ //FenlalioPackageFromId
					model.FenlalioPackageFromId.Value = dc.FenlalioPackageFromId;
					model.FenlalioPackageFromId.OriginalValue = model.FenlalioPackageFromId.Value;
				}
				{ //VersionNumber
					model.VersionNumber.Value = dc.VersionNumber;
					model.VersionNumber.OriginalValue = model.VersionNumber.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// Update-contract counterpart of the merge above, with the same rules for empty input, the
		/// paging flag and matching by InternalUID.
		/// </summary>
		public static NodeBase<Models.FenlalioPackageSenderModelValueNode> Transform(NodeBase<Models.FenlalioPackageSenderModelValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSenderUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<Models.FenlalioPackageSenderModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

                var all = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                Models.FenlalioPackageSenderModel model;
				foreach (var dc in dcs.Items)
				{
					if (!all.ContainsKey(dc.InternalUID))
					{
						model = Transform((Models.FenlalioPackageSenderModel)null, dc);
						list.AddChildNode(new Models.FenlalioPackageSenderModelValueNode(model));
                        all.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(all[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

        /// <summary>
        /// Returns null for a null model. Unlike the model-filling overloads, a field is written
        /// only when its wrapper exists and HasValue is true, so unset model fields leave the
        /// contract's defaults in place.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageDestinationDataContract Transform(FenlalioPackageDestinationModel model) {

            Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageDestinationDataContract dc = null;
		    if (model != null) {
			    dc = new Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageDestinationDataContract();
			    if (model != null) {
				    dc.InternalUID = model.InternalUID;
			    }
			    if (model.PartyName != null && model.PartyName.HasValue) {
				    dc.PartyName = model.PartyName.Value;
                }
                if (model.PartyUniqueIdentifier != null && model.PartyUniqueIdentifier.HasValue)
                {
                    dc.PartyUniqueIdentifier = model.PartyUniqueIdentifier.Value;
                }
                if (model.ProcedureProfileId != null && model.ProcedureProfileId.HasValue)
                {
                    dc.ProcedureProfileId = model.ProcedureProfileId.Value;
                }
                if (model.ProcedureDocumentId != null && model.ProcedureDocumentId.HasValue)
                {
                    dc.ProcedureDocumentId = model.ProcedureDocumentId.Value;
                }
                if (model.ProcedureMarket != null && model.ProcedureMarket.HasValue)
                {
                    dc.ProcedureMarket = model.ProcedureMarket.Value;
                }
                if (model.ProcedurePortal != null && model.ProcedurePortal.HasValue)
                {
                    dc.ProcedurePortal = model.ProcedurePortal.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id and FenlalioPackageDeliverToId hold nullable values, hence the second
                    // Value; HasValue is checked on the wrapper first.
                    dc.Id = model.Id.Value.Value;
                }
                if (model.FenlalioPackageDeliverToId != null && model.FenlalioPackageDeliverToId.HasValue)
                {
                    dc.FenlalioPackageDeliverToId = model.FenlalioPackageDeliverToId.Value.Value;
                }
                // Audit data is filled last, after all value fields, from the same model.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
		    return dc;
	    }
	}
}
