/*
 * Converts mail contact data between the MVC model and the service data contracts used for
 * reading, creating and updating. In the model, each field is a wrapper with a current Value and
 * an OriginalValue. TransformToUpdate builds an update contract from a model, copying only fields
 * whose wrappers report a value. The Transform overloads fill a model from a contract, setting
 * OriginalValue equal to Value for each copied field. The list overloads merge a page of contracts
 * into a tree node, matching entries by InternalUID and copying the page's more-entities flag onto
 * the node.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        #region update

        /// <summary>
        /// Returns null for a null model. Each field is copied only when its wrapper exists and
        /// HasValue is true, so unset fields keep the contract's defaults. Id and VersionNumber
        /// unwrap one level further (Value.Value) than the other fields.
        /// </summary>
        public static MailContactUpdateDataContract TransformToUpdate(MailContactModel model)
        {
            MailContactUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new MailContactUpdateDataContract();
                #region super entity properties
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                #endregion super entity properties

                //Email Address
                if (model.EmailAddress != null && model.EmailAddress.HasValue)
                {
                    dc.EmailAddress = model.EmailAddress.Value;
                }

                //Display Name
                if (model.DisplayName != null && model.DisplayName.HasValue)
                {
                    dc.DisplayName = model.DisplayName.Value;
                }

                //Id
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                //Mail Message Receivers Id
                if (model.MailMessageReceiversId != null && model.MailMessageReceiversId.HasValue)
                {
                    dc.MailMessageReceiversId = model.MailMessageReceiversId.Value;
                }

                //Mail Message Sender Id
                if (model.MailMessageSenderId != null && model.MailMessageSenderId.HasValue)
                {
                    dc.MailMessageSenderId = model.MailMessageSenderId.Value;
                }

                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Otherwise
        /// each child's model is converted in ChildNodes order. A child whose Value is null adds a
        /// null item, because the single-model overload returns null for it.
        /// </summary>
        public static CustomListDataContract<MailContactUpdateDataContract> TransformToUpdate(NodeBase<MailContactModelValueNode> models)
        {
            CustomListDataContract<MailContactUpdateDataContract> dcList = null;

            if (models != null && models.HasChildNodes)
            {
                dcList = new CustomListDataContract<MailContactUpdateDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MailContactUpdateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcList.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return dcList;
        }
        #endregion update

        #region complete
        /// <summary>
        /// When dc is null, nothing is changed and the passed model is returned, which may itself
        /// be null. Id and EmailAddress are always overwritten. DisplayName and the two message ids
        /// are overwritten only when the contract carries them, so a reused model keeps its earlier
        /// values for those fields when the contract leaves them empty.
        /// </summary>
        public static MailContactModel Transform(MailContactModel model, MailContactDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) {
                    model = new MailContactModel();
                }
                #region super entity properties
                model.InternalUID = dc.InternalUID;
                #endregion super entity properties

                //Id
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the just-loaded value makes the two match, so this
                // field does not differ from its original after loading.
                model.Id.OriginalValue = model.Id.Value;

                //Email Address
                model.EmailAddress.Value = dc.EmailAddress;
                model.EmailAddress.OriginalValue = model.EmailAddress.Value;

                //Display Name
                if (dc.DisplayName != null)
                {
                    model.DisplayName.Value = dc.DisplayName;
                    model.DisplayName.OriginalValue = model.DisplayName.Value;
                }

                //Mail Message Receivers Id
                if (dc.MailMessageReceiversId.HasValue)
                {
                    model.MailMessageReceiversId.Value = dc.MailMessageReceiversId;
                    model.MailMessageReceiversId.OriginalValue = model.MailMessageReceiversId.Value;
                }

                //Mail Message Sender Id
                if (dc.MailMessageSenderId.HasValue)
                {
                    model.MailMessageSenderId.Value = dc.MailMessageSenderId;
                    model.MailMessageSenderId.OriginalValue = model.MailMessageSenderId.Value;
                }

                #region audit

                // Only this read overload fills audit fields; the create and update overloads
                // never call this helper.
                ModelAdapterHelper.FillModelAudit(model, dc);
                #endregion audit
            }
            return model;
        }

        /// <summary>
        /// Null or empty input leaves list untouched and returns it, which may be null. Existing
        /// children are indexed by InternalUID, contracts for unknown ids become new child nodes,
        /// and known ones refresh their model in place. For example, with A already in the list and
        /// A, B in the page, A is updated and B is appended after the existing children.
        /// </summary>
        public static NodeBase<MailContactModelValueNode> Transform(NodeBase<MailContactModelValueNode> list, CustomListDataContract<MailContactDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MailContactModelValueNode>();
                }
                // This overwrites the flag on every merge, so it reflects only the most recently
                // merged page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws ArgumentException if two existing children share an
                // InternalUID, so each child's InternalUID is expected to be unique.
                Dictionary<Guid, MailContactModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                MailContactModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new MailContactModelValueNode(model));
                        // Adding the new model here means a later contract in the same page with
                        // the same InternalUID updates this model instead of adding a second node.
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Fills the same fields as the read overload, with the same null handling. It fills no
        /// audit fields and leaves VersionNumber untouched.
        /// </summary>
        public static MailContactModel Transform(MailContactModel model, MailContactCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) {
                    model = new MailContactModel();
                }
                #region super entity properties
                model.InternalUID = dc.InternalUID;
                #endregion super entity properties

                //Id
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                //Email Address
                model.EmailAddress.Value = dc.EmailAddress;
                model.EmailAddress.OriginalValue = model.EmailAddress.Value;

                //Display Name
                if (dc.DisplayName != null)
                {
                    model.DisplayName.Value = dc.DisplayName;
                    model.DisplayName.OriginalValue = model.DisplayName.Value;
                }

                //Mail Message Receivers Id
                if (dc.MailMessageReceiversId.HasValue)
                {
                    model.MailMessageReceiversId.Value = dc.MailMessageReceiversId;
                    model.MailMessageReceiversId.OriginalValue = model.MailMessageReceiversId.Value;
                }

                //Mail Message Sender Id
                if (dc.MailMessageSenderId.HasValue)
                {
                    model.MailMessageSenderId.Value = dc.MailMessageSenderId;
                    model.MailMessageSenderId.OriginalValue = model.MailMessageSenderId.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Runs the same InternalUID merge as the read-contract list overload, but fills each model
        /// from create contracts.
        /// </summary>
        public static NodeBase<MailContactModelValueNode> Transform(NodeBase<MailContactModelValueNode> list, CustomListDataContract<MailContactCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MailContactModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, MailContactModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                MailContactModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new MailContactModelValueNode(model));
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Copies the same fields as the create overload and also copies VersionNumber.
        /// </summary>
        public static MailContactModel Transform(MailContactModel model, MailContactUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) {
                    model = new MailContactModel();
                }
                #region super entity properties
                model.InternalUID = dc.InternalUID;
                #endregion super entity properties

                //Id
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                //Email Address
                model.EmailAddress.Value = dc.EmailAddress;
                model.EmailAddress.OriginalValue = model.EmailAddress.Value;

                //Display Name
                if (dc.DisplayName != null)
                {
                    model.DisplayName.Value = dc.DisplayName;
                    model.DisplayName.OriginalValue = model.DisplayName.Value;
                }

                //Mail Message Receivers Id
                if (dc.MailMessageReceiversId.HasValue)
                {
                    model.MailMessageReceiversId.Value = dc.MailMessageReceiversId;
                    model.MailMessageReceiversId.OriginalValue = model.MailMessageReceiversId.Value;
                }

                //Mail Message Sender Id
                if (dc.MailMessageSenderId.HasValue)
                {
                    model.MailMessageSenderId.Value = dc.MailMessageSenderId;
                    model.MailMessageSenderId.OriginalValue = model.MailMessageSenderId.Value;
                }

                // VersionNumber is assigned unconditionally, unlike the optional fields above.
                // This replaces whatever version the model held, including with the contract's
                // value when it is empty.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        /// Runs the same InternalUID merge as the other list overloads, but fills each model from
        /// update contracts, so each merged model also receives the contract's VersionNumber.
        /// </summary>
        public static NodeBase<MailContactModelValueNode> Transform(NodeBase<MailContactModelValueNode> list, CustomListDataContract<MailContactUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MailContactModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, MailContactModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                MailContactModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new MailContactModelValueNode(model));
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion complete

    }
}
