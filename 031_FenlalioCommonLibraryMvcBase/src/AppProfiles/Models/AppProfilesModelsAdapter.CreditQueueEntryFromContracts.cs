/*
 * Converts credit queue entry data contracts from the service layer into screen models, either one
 * entry or a page of entries held in a tree node. The list overloads call the single-entry
 * overloads for each item. When an existing model has the same InternalUID, it is updated in
 * place, so later pages refresh known entries and append new ones. Every copied field has its
 * OriginalValue set equal to its new Value, so a freshly loaded model starts with no pending
 * change. There are two parallel sets of overloads, one for the read contract and one for the
 * create contract.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// This static  class is intented to do transformations between all Screen Models and other types, to be used in Services -> 'AdaptParameters' functions
    /// </summary>
    public static partial class AppProfilesModelsAdapter
    {
        #region CreditQueueEntryModel

        /// <summary>
        /// Fills the model from a read contract and returns it. A null dc returns the model exactly
        /// as passed, which may be null. A null model is replaced by a new one. Passing an existing
        /// model updates that same instance, which is how pages are merged.
        /// </summary>
        public static CreditQueueEntryModel Transform(CreditQueueEntryModel model, CreditQueueEntryDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CreditQueueEntryModel();
                }
                model.InternalUID = dc.InternalUID;
                // Each field writes Value first and then copies it into OriginalValue, so the
                // field reads as unchanged after loading. Reversing the two lines would leave
                // OriginalValue holding the value from the previous load.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CreditQueueName.Value = dc.CreditQueueName;
                model.CreditQueueName.OriginalValue = model.CreditQueueName.Value;
                model.ActionName.Value = dc.ActionName;
                model.ActionName.OriginalValue = model.ActionName.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                // When ServiceCode is null, neither Value nor OriginalValue is written, so a
                // reused model keeps its earlier service code. Period and ExpirationDate below
                // follow the same rule when the contract has no value.
                if (dc.ServiceCode != null)
                {
                    model.ServiceCode.Value = dc.ServiceCode;
                    model.ServiceCode.OriginalValue = model.ServiceCode.Value;
                }
                model.TransactionName.Value = dc.TransactionName;
                model.TransactionName.OriginalValue = model.TransactionName.Value;
                model.TransactionReference.Value = dc.TransactionReference;
                model.TransactionReference.OriginalValue = model.TransactionReference.Value;
                if (dc.Period.HasValue)
                {
                    model.Period.Value = dc.Period;
                    model.Period.OriginalValue = model.Period.Value;
                }
                model.PointsPerUse.Value = dc.PointsPerUse;
                model.PointsPerUse.OriginalValue = model.PointsPerUse.Value;
                model.Movement.Value = dc.Movement;
                model.Movement.OriginalValue = model.Movement.Value;
                if (dc.ExpirationDate.HasValue)
                {
                    model.ExpirationDate.Value = dc.ExpirationDate;
                    model.ExpirationDate.OriginalValue = model.ExpirationDate.Value;
                }
                model.NotCharged.Value = dc.NotCharged;
                model.NotCharged.OriginalValue = model.NotCharged.Value;

                // Audit data from the contract is copied after all field values. The
                // create-contract overload below has no such step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges one page of read contracts into the node list and returns it. A null or empty dcs
        /// returns the list untouched, even if it is null, and leaves HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<CreditQueueEntryModelValueNode> Transform(NodeBase<CreditQueueEntryModelValueNode> list, CustomListDataContract<CreditQueueEntryDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CreditQueueEntryModelValueNode>();
                }
                // HasMoreEntities is copied as given, so the most recently merged page decides
                // whether more entries can be loaded.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the list by InternalUID. ToDictionary throws if
                // two existing nodes share one InternalUID.
                Dictionary<Guid, CreditQueueEntryModel> objList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CreditQueueEntryDataContract dc in dcs.Items)
                {
                    if (!objList.ContainsKey(dc.InternalUID))
                    {
                        CreditQueueEntryModel model = Transform((CreditQueueEntryModel)null, dc);
                        list.AddChildNode(new CreditQueueEntryModelValueNode(model));
                        // Indexing the new model means a later contract with the same InternalUID
                        // in this page updates it instead of adding a second node. Example: the
                        // list holds A and B and the page holds B, C, C. B is updated, C is added
                        // once and then updated, and the result is A, B, C.
                        objList.Add(dc.InternalUID, model);
                    }
                    else
                    {//Loading multiple pages
                        // The return value is not needed, since the indexed model is the object
                        // held by the node and is changed in place.
                        Transform(objList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Maps a create contract onto the model with the same field rules and null handling as the
        /// read-contract overload. No audit data is copied, so a reused model keeps whatever audit
        /// values it already had.
        /// </summary>
        public static CreditQueueEntryModel Transform(CreditQueueEntryModel model, CreditQueueEntryCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CreditQueueEntryModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CreditQueueName.Value = dc.CreditQueueName;
                model.CreditQueueName.OriginalValue = model.CreditQueueName.Value;
                model.ActionName.Value = dc.ActionName;
                model.ActionName.OriginalValue = model.ActionName.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                if (dc.ServiceCode != null)
                {
                    model.ServiceCode.Value = dc.ServiceCode;
                    model.ServiceCode.OriginalValue = model.ServiceCode.Value;
                }
                model.TransactionName.Value = dc.TransactionName;
                model.TransactionName.OriginalValue = model.TransactionName.Value;
                model.TransactionReference.Value = dc.TransactionReference;
                model.TransactionReference.OriginalValue = model.TransactionReference.Value;
                if (dc.Period.HasValue)
                {
                    model.Period.Value = dc.Period;
                    model.Period.OriginalValue = model.Period.Value;
                }
                model.PointsPerUse.Value = dc.PointsPerUse;
                model.PointsPerUse.OriginalValue = model.PointsPerUse.Value;
                model.Movement.Value = dc.Movement;
                model.Movement.OriginalValue = model.Movement.Value;
                if (dc.ExpirationDate.HasValue)
                {
                    model.ExpirationDate.Value = dc.ExpirationDate;
                    model.ExpirationDate.OriginalValue = model.ExpirationDate.Value;
                }
                model.NotCharged.Value = dc.NotCharged;
                model.NotCharged.OriginalValue = model.NotCharged.Value;
            }
            return model;
        }
        /// <summary>
        /// Performs the same page merge as the read-contract list overload, delegating each item to
        /// the create-contract single-entry overload, with the same handling of null, empty and
        /// repeated InternalUIDs.
        /// </summary>
        public static NodeBase<CreditQueueEntryModelValueNode> Transform(NodeBase<CreditQueueEntryModelValueNode> list, CustomListDataContract<CreditQueueEntryCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CreditQueueEntryModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, CreditQueueEntryModel> objList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CreditQueueEntryCreateDataContract dc in dcs.Items)
                {
                    if (!objList.ContainsKey(dc.InternalUID))
                    {
                        CreditQueueEntryModel model = Transform((CreditQueueEntryModel)null, dc);
                        list.AddChildNode(new CreditQueueEntryModelValueNode(model));
                        objList.Add(dc.InternalUID, model);
                    }
                    else
                    {//Loading multiple pages
                        Transform(objList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
    }
}
