/*
 * Converts between service data contracts and MVC models for two entities. TSA provider update
 * contracts are copied into a model whose fields each hold a Value and an OriginalValue; both are
 * set to the same incoming value. The list overload merges a batch of such contracts into a tree
 * node, matching entries by InternalUID so that existing models are updated and unknown ones are
 * appended. RFC3161TSA models travel the other way: each model becomes a data contract, and the
 * list overload collects one contract per child node. Null or empty input returns the caller's
 * object unchanged, or null.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
    public static partial class TsaproxyModelsAdapter
    {
        
        #region TSAProvider

        /// <summary>
        /// Fills the given model from the contract, creating a model when none is passed. If dc is
        /// null nothing is touched and the original model, possibly null, is returned. The model is
        /// changed in place, so callers holding the instance see the update.
        /// </summary>
        public static TSAProviderModel Transform(TSAProviderModel model, TSAProviderUpdateDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new TSAProviderModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after the assignment leaves every copied
                // field with the two values equal.
                model.Id.OriginalValue = model.Id.Value;

                model.ProviderName.Value = dc.ProviderName;
                model.ProviderName.OriginalValue = model.ProviderName.Value;

                model.ProviderCountryCode.Value = dc.ProviderCountryCode;
                model.ProviderCountryCode.OriginalValue = model.ProviderCountryCode.Value;

                model.ProviderContactPerson.Value = dc.ProviderContactPerson;
                model.ProviderContactPerson.OriginalValue = model.ProviderContactPerson.Value;

                // Guarded fields are copied only when the contract has a non-null value. A null
                // keeps whatever Value and OriginalValue the model already held, so merging a
                // partial contract cannot blank them. Unguarded fields such as ActivationState or
                // NumberOfTries are always overwritten.
                if (dc.ProviderContactPhoneNumber != null)
                {
                    model.ProviderContactPhoneNumber.Value = dc.ProviderContactPhoneNumber;
                    model.ProviderContactPhoneNumber.OriginalValue = model.ProviderContactPhoneNumber.Value;
                }

                if (dc.ProviderContactFaxNumber != null)
                {
                    model.ProviderContactFaxNumber.Value = dc.ProviderContactFaxNumber;
                    model.ProviderContactFaxNumber.OriginalValue = model.ProviderContactFaxNumber.Value;
                }

                if (dc.ProviderContactEmail != null)
                {
                    model.ProviderContactEmail.Value = dc.ProviderContactEmail;
                    model.ProviderContactEmail.OriginalValue = model.ProviderContactEmail.Value;
                }

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                model.TimeStampMode.Value = dc.TimeStampMode;
                model.TimeStampMode.OriginalValue = model.TimeStampMode.Value;

                model.NumberOfTries.Value = dc.NumberOfTries;
                model.NumberOfTries.OriginalValue = model.NumberOfTries.Value;

                if (dc.ServerURL != null)
                {
                    model.ServerURL.Value = dc.ServerURL;
                    model.ServerURL.OriginalValue = model.ServerURL.Value;
                }

                model.HasCertAuthentication.Value = dc.HasCertAuthentication;
                model.HasCertAuthentication.OriginalValue = model.HasCertAuthentication.Value;

                model.HasUserAuthentication.Value = dc.HasUserAuthentication;
                model.HasUserAuthentication.OriginalValue = model.HasUserAuthentication.Value;

                if (dc.CertFilePath != null)
                {
                    model.CertFilePath.Value = dc.CertFilePath;
                    model.CertFilePath.OriginalValue = model.CertFilePath.Value;
                }

                if (dc.CertObject != null)
                {
                    model.CertObject.Value = dc.CertObject;
                    model.CertObject.OriginalValue = model.CertObject.Value;
                }

                if (dc.CertPassword != null)
                {
                    model.CertPassword.Value = dc.CertPassword;
                    model.CertPassword.OriginalValue = model.CertPassword.Value;
                }

                if (dc.UserName != null)
                {
                    model.UserName.Value = dc.UserName;
                    model.UserName.OriginalValue = model.UserName.Value;
                }

                if (dc.UserPassword != null)
                {
                    model.UserPassword.Value = dc.UserPassword;
                    model.UserPassword.OriginalValue = model.UserPassword.Value;
                }

                if (dc.InternalCertFilePath != null)
                {
                    model.InternalCertFilePath.Value = dc.InternalCertFilePath;
                    model.InternalCertFilePath.OriginalValue = model.InternalCertFilePath.Value;
                }

                if (dc.CertAlias != null)
                {
                    model.CertAlias.Value = dc.CertAlias;
                    model.CertAlias.OriginalValue = model.CertAlias.Value;
                }

                if (dc.KeyCertAlias != null)
                {
                    model.KeyCertAlias.Value = dc.KeyCertAlias;
                    model.KeyCertAlias.OriginalValue = model.KeyCertAlias.Value;
                }

                model.UseBackupProviders.Value = dc.UseBackupProviders;
                model.UseBackupProviders.OriginalValue = model.UseBackupProviders.Value;

                if (dc.BackupProviderName1 != null)
                {
                    model.BackupProviderName1.Value = dc.BackupProviderName1;
                    model.BackupProviderName1.OriginalValue = model.BackupProviderName1.Value;
                }

                if (dc.BackupProviderName2 != null)
                {
                    model.BackupProviderName2.Value = dc.BackupProviderName2;
                    model.BackupProviderName2.OriginalValue = model.BackupProviderName2.Value;
                }

                if (dc.TimestampRequestPolicy != null)
                {
                    model.TimestampRequestPolicy.Value = dc.TimestampRequestPolicy;
                    model.TimestampRequestPolicy.OriginalValue = model.TimestampRequestPolicy.Value;
                }

                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }

            // Returns the passed instance, a newly created one, or null when both the model and
            // the contract were null.
            return model;
        }

        /// <summary>
        /// Merges a batch of update contracts into the child nodes of a tree. A null or empty batch
        /// returns the list untouched, HasMoreChildNodes included, and the list may still be null.
        /// </summary>
        public static NodeBase<TSAProviderModelValueNode> Transform(NodeBase<TSAProviderModelValueNode> list, CustomListDataContract<TSAProviderUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                list = list ?? new NodeBase<TSAProviderModelValueNode>();
                // Takes the paging flag from this batch, replacing any earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID so each incoming contract can be
                // matched to a model already in the tree.
                var dict = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((TSAProviderModel)null, dc);
                        list.AddChildNode(new TSAProviderModelValueNode(model));
                        // Registering the new model lets a later contract in the same batch with
                        // the same InternalUID update it instead of adding a second node. For
                        // example, items A, B, A produce two nodes, and the second A overwrites
                        // the first A's fields.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because Transform mutates the existing
                        // non-null model and returns that same instance.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion

        #region RFC3161TSA

        /// <summary>
        /// Builds a data contract from the model and returns null for a null model.
        /// </summary>
        public static RFC3161TSADataContract Transform(RFC3161TSAModel model)
        {
            RFC3161TSADataContract dc = null;
            if (model != null)
            {
                dc = new RFC3161TSADataContract()
                {
                };
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                // Each field is copied only when its wrapper exists and HasValue is true;
                // otherwise the contract keeps its default. GeneratedTimeField and Id unwrap
                // twice, taking the inner value out of the wrapper's Value.
                if (model.GeneratedTimeField != null && model.GeneratedTimeField.HasValue)
                    dc.GeneratedTimeField = model.GeneratedTimeField.Value.Value;
                if (model.TimeStampResponseField != null && model.TimeStampResponseField.HasValue)
                    dc.TimeStampResponseField = model.TimeStampResponseField.Value;
                if (model.HashData != null && model.HashData.HasValue)
                    dc.HashData = model.HashData.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                // Audit data is added after the entity fields, once the contract already carries
                // InternalUID and Id.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Converts every child node into a contract list. A null tree, or one without child nodes,
        /// yields null rather than an empty list, so callers must handle null.
        /// </summary>
        public static CustomListDataContract<RFC3161TSADataContract> Transform(NodeBase<RFC3161TSAModelValueNode> models)
        {
            CustomListDataContract<RFC3161TSADataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<RFC3161TSADataContract>();
                dc.Items = new CustomList<RFC3161TSADataContract>();
                foreach (RFC3161TSAModelValueNode model in models.ChildNodes)
                {
                    // Contracts are appended in child-node order, one for each node. A node whose
                    // Value is null contributes a null entry, because the single-model overload
                    // returns null for it.
                    dc.Items.Add(Transform(model.Value));
                }
            }

            return dc;
        }

        #endregion
    }
}
