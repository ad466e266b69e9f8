/*
 * Converts application-user-profile search results between MVC models and service data contracts
 * in both directions, and converts balance-point query results from model to contract.
 * Model-to-contract conversions copy a field only when its wrapper exists and reports a value. The
 * list overloads build a contract list from a tree node's children by calling the single-item
 * overload for each child. The contract-to-model list overload merges incoming contracts into an
 * existing node tree keyed by InternalUID, so calling it again with newer results updates matching
 * rows instead of duplicating them.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    using Entities = Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    using System.ComponentModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Models adapter class for MVC Entities and Services WCF DataContracts transformation
    /// </summary>
    public static partial class AppProfilesModelsAdapter 
    {
        /// <summary>
        /// Returns null for a null model. InternalUID is always copied. Each other field is copied
        /// only when its wrapper is non-null and HasValue is true, so an unset Description leaves
        /// dc.Description at whatever the new contract already holds.
        /// </summary>
        public static Entities.ApplicationUserProfileSearchQueryResultSetDataContract Transform(ApplicationUserProfileSearchQueryResultSetModel model)
        {
            Entities.ApplicationUserProfileSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new Entities.ApplicationUserProfileSearchQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;
                if (model.IsDefaultProfile != null && model.IsDefaultProfile.HasValue)
                    dc.IsDefaultProfile = model.IsDefaultProfile.Value;
                if (model.IsDefaultProfileText != null && model.IsDefaultProfileText.HasValue)
                    dc.IsDefaultProfileText = model.IsDefaultProfileText.Value;
                if (model.MainApplicationProfileName != null && model.MainApplicationProfileName.HasValue)
                    dc.MainApplicationProfileName = model.MainApplicationProfileName.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes, so callers
        /// must check for null. Each child's Value goes through the single-model overload in child
        /// order, and a child whose Value is null adds a null item.
        /// </summary>
        public static CustomListDataContract<Entities.ApplicationUserProfileSearchQueryResultSetDataContract> Transform(NodeBase<ApplicationUserProfileSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<Entities.ApplicationUserProfileSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<Entities.ApplicationUserProfileSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<Entities.ApplicationUserProfileSearchQueryResultSetDataContract>();
                foreach (ApplicationUserProfileSearchQueryResultSetModelValueNode o in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(o.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Returns model untouched, possibly null, when dc is null. Otherwise it fills the given
        /// model or a new one. Each field's OriginalValue is set to the Value just assigned, so
        /// Value and OriginalValue start out equal and match the service data.
        /// </summary>
        public static ApplicationUserProfileSearchQueryResultSetModel Transform(ApplicationUserProfileSearchQueryResultSetModel model, Entities.ApplicationUserProfileSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new ApplicationUserProfileSearchQueryResultSetModel();

                // InternalUID is the key the list merge overload uses to match a contract to an
                // existing model.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                // Every field is overwritten, even with null, so an existing model follows the
                // service data.
                model.IsDefaultProfile.Value = dc.IsDefaultProfile;
                model.IsDefaultProfile.OriginalValue = model.IsDefaultProfile.Value;
                model.IsDefaultProfileText.Value = dc.IsDefaultProfileText;
                model.IsDefaultProfileText.OriginalValue = model.IsDefaultProfileText.Value;
                model.MainApplicationProfileName.Value = dc.MainApplicationProfileName;
                model.MainApplicationProfileName.OriginalValue = model.MainApplicationProfileName.Value;
            }
            return model;
        }

        /// <summary>
        /// Returns list as given, even when it is null, if dcs is null or has no entries; in that
        /// case HasMoreChildNodes is left unchanged. Otherwise contracts are merged by InternalUID:
        /// unmatched ones become new nodes appended in dcs order, matched ones update the existing
        /// model in place, and nodes absent from dcs are kept.
        /// </summary>
        public static NodeBase<ApplicationUserProfileSearchQueryResultSetModelValueNode> Transform(NodeBase<ApplicationUserProfileSearchQueryResultSetModelValueNode> list, CustomListDataContract<Entities.ApplicationUserProfileSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<ApplicationUserProfileSearchQueryResultSetModelValueNode>();

                // Takes the flag from the latest result set, replacing any earlier value on the
                // list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws ArgumentException if two existing nodes share an
                // InternalUID. Mapping each UID to its model lets matching contracts update that
                // model in place.
                Dictionary<System.Guid, ApplicationUserProfileSearchQueryResultSetModel> indexer = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ApplicationUserProfileSearchQueryResultSetModel model = null;
                foreach (Entities.ApplicationUserProfileSearchQueryResultSetDataContract o in dcs.Items)
                {
                    if (indexer.ContainsKey(o.InternalUID) == false)
                    {
                        // The null cast selects the contract-to-model overload, which creates a
                        // fresh model because none is passed.
                        model = Transform((ApplicationUserProfileSearchQueryResultSetModel)null, o);
                        list.AddChildNode(new ApplicationUserProfileSearchQueryResultSetModelValueNode(model));
                        // Indexing the new model means a later contract with the same InternalUID
                        // in this dcs updates it instead of adding a second node. For example, if
                        // list holds A and dcs carries A, B, B, then A is refreshed, one B node is
                        // appended, and that node is then overwritten by the second B.
                        indexer.Add(o.InternalUID, model);
                    }
                    else 
                        Transform(indexer[o.InternalUID], o);
                }
            }
            return list;
        }

        /// <summary>
        /// Follows the same null and copy rules as the profile overload. The numeric, date and flag
        /// fields read Value.Value, while CompanyCode, UserCode, CreditQueueName and
        /// FallBackCreditQueueName take Value directly.
        /// </summary>
        public static Entities.GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract Transform(GetBalancePointByCompanyCodeAndNameQueryResultSetModel model)
        {
            Entities.GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new Entities.GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dc.CompanyCode = model.CompanyCode.Value;
                if (model.UserCode != null && model.UserCode.HasValue)
                    dc.UserCode = model.UserCode.Value;
                if (model.CreditPoints != null && model.CreditPoints.HasValue)
                    dc.CreditPoints = model.CreditPoints.Value.Value;
                if (model.DebitPoints != null && model.DebitPoints.HasValue)
                    dc.DebitPoints = model.DebitPoints.Value.Value;
                if (model.NotChargedPoints != null && model.NotChargedPoints.HasValue)
                    dc.NotChargedPoints = model.NotChargedPoints.Value.Value;
                if (model.FirstMovement != null && model.FirstMovement.HasValue)
                    dc.FirstMovement = model.FirstMovement.Value.Value;
                if (model.LastMovement != null && model.LastMovement.HasValue)
                    dc.LastMovement = model.LastMovement.Value.Value;
                if (model.BPIsVisible != null && model.BPIsVisible.HasValue)
                    dc.BPIsVisible = model.BPIsVisible.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.Balance != null && model.Balance.HasValue)
                    dc.Balance = model.Balance.Value.Value;
                if (model.PreviousBalance != null && model.PreviousBalance.HasValue)
                    dc.PreviousBalance = model.PreviousBalance.Value.Value;
                if (model.CreditQueueName != null && model.CreditQueueName.HasValue)
                    dc.CreditQueueName = model.CreditQueueName.Value;
                if (model.CreditQueueId != null && model.CreditQueueId.HasValue)
                    dc.CreditQueueId = model.CreditQueueId.Value.Value;
                if (model.FallBackCreditQueueName != null && model.FallBackCreditQueueName.HasValue)
                    dc.FallBackCreditQueueName = model.FallBackCreditQueueName.Value;
                if (model.CanGoNegative != null && model.CanGoNegative.HasValue)
                    dc.CanGoNegative = model.CanGoNegative.Value.Value;
                if (model.UnLimited != null && model.UnLimited.HasValue)
                    dc.UnLimited = model.UnLimited.Value.Value;
                if (model.IsVisible != null && model.IsVisible.HasValue)
                    dc.IsVisible = model.IsVisible.Value.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Has the same shape as the profile list overload: it returns null for null or childless
        /// input, and otherwise adds one item per child in child order.
        /// </summary>
        public static CustomListDataContract<Entities.GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract> Transform(NodeBase<GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<Entities.GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<Entities.GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract>();
                dcs.Items = new CustomList<Entities.GetBalancePointByCompanyCodeAndNameQueryResultSetDataContract>();
                foreach (GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNode o in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(o.Value));
                }
            }
            return dcs;
        }
    }
}
