/*
 * Maps TSA provider create data contracts onto MVC view models, either one model at a time or as a
 * tree of value nodes. The single-item Transform copies each contract field into the model's Value
 * and then sets OriginalValue to that same value, so both start out equal. The list Transform keys
 * the existing nodes by InternalUID. It updates matching models in place through the single-item
 * Transform and appends a new node for each unseen contract, so repeated calls merge results into
 * one tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated;

namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
    public static partial class TsaproxyModelsAdapter
    {
        /// <summary>
        /// Returns the passed model, which may be null, untouched when dc is null; otherwise it
        /// fills the given model, or a new one when model is null.
        /// </summary>
        public static Fenlalio.Receiver.Mvc.Tsaproxy.Models.TSAProviderModel Transform(Fenlalio.Receiver.Mvc.Tsaproxy.Models.TSAProviderModel model, Fenlalio.Receiver.Services.Contracts.Tsaproxy.TSAProviderCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TSAProviderModel();
                }
                // InternalUID is assigned directly, not through a Value wrapper; the list overload
                // uses it as the key for matching contracts to nodes.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
				// Copying Value into OriginalValue right after the assignment makes the two agree,
				// so only a later edit to Value makes them differ.
				model.Id.OriginalValue = model.Id.Value;

                model.ProviderName.Value = dc.ProviderName;
				model.ProviderName.OriginalValue = model.ProviderName.Value;

                model.ProviderCountryCode.Value = dc.ProviderCountryCode;
				model.ProviderCountryCode.OriginalValue = model.ProviderCountryCode.Value;

                // Copied without a null check, so a null here replaces whatever the model held.
                model.ProviderContactPerson.Value = dc.ProviderContactPerson;
				model.ProviderContactPerson.OriginalValue = model.ProviderContactPerson.Value;

                // Null-guarded fields keep their previous Value and OriginalValue when the
                // contract omits them; updating an existing model with a null phone number leaves
                // the earlier number in place.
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

                // Copied unconditionally, like Id and ProviderName, so the contract's value always
                // wins.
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

                // CertPassword and UserPassword follow the same null-guarded copy as the other
                // optional strings.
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

                // UseBackupProviders is copied without a check, while the two backup names below
                // are only copied when present.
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
            }
            // The same instance is returned whether it was passed in or created here.
            return model;
        }
        /// <summary>
        /// Merges one page of contracts into an existing node list, or into a new one when list is
        /// null.
        /// </summary>
        public static NodeBase<TSAProviderModelValueNode> Transform(NodeBase<TSAProviderModelValueNode> list, CustomListDataContract<TSAProviderCreateDataContract> dcs)
        {
            // A null or empty page returns list as passed, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TSAProviderModelValueNode>();
                }
                // Overwritten by each non-empty page, so it reflects the most recently merged
                // page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary requires the existing nodes to have distinct InternalUIDs,
                // otherwise it throws before any merging happens.
                Dictionary<Guid, Fenlalio.Receiver.Mvc.Tsaproxy.Models.TSAProviderModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (Fenlalio.Receiver.Services.Contracts.Tsaproxy.TSAProviderCreateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // The cast selects the single-item overload, and null makes it build a
                        // fresh model.
                        Fenlalio.Receiver.Mvc.Tsaproxy.Models.TSAProviderModel model = Transform((TSAProviderModel) null, dc);
                        list.AddChildNode(new TSAProviderModelValueNode(model));
                        // Registering the new model means that a second contract with the same
                        // InternalUID later in this page updates this node instead of adding a
                        // duplicate. For example, two contracts with the same InternalUID produce
                        // one node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because the existing model is filled in
                        // place.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
			// Returns the merged list, which is the same instance as the argument when one was
			// passed.
			return list;
        }
    }
}
