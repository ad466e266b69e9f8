/*
 * Converts TSA provider view models into update data contracts for the service layer, copying only
 * the fields the model marks as having a value, so unset fields keep the contract's defaults. The
 * single-model overload does the field-by-field copy. The tree overload walks a node's direct
 * children and passes each child's Value through the single-model overload, collecting the results
 * in a list contract. Both overloads return null rather than an empty object when there is nothing
 * to convert.
 */
namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
    using System.Web;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Receiver.Services.Contracts.Tsaproxy;
    using Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated;


    public static partial class TsaproxyModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise it builds a new contract and sets each field
        /// only where the model's wrapper is non-null and reports HasValue, so a field the user
        /// left unset is not sent as an explicit value.
        /// </summary>
        public static TSAProviderUpdateDataContract TransformToUpdate(TSAProviderModel model)
        {
            TSAProviderUpdateDataContract data = null;
            if (model != null)
            {
                data = new TSAProviderUpdateDataContract();
                if (model != null)
                {
                    // InternalUID is the only field copied without a HasValue guard, so every
                    // non-null model passes it to the contract, even when it is empty.
                    data.InternalUID = model.InternalUID;
                }
                // The null test must come before HasValue because reading HasValue on a null
                // wrapper would throw. Both tests must pass before Value is read.
                if (model.ProviderName != null && model.ProviderName.HasValue)
                {
                    data.ProviderName = model.ProviderName.Value;
                }
                if (model.ProviderCountryCode != null && model.ProviderCountryCode.HasValue)
                {
                    data.ProviderCountryCode = model.ProviderCountryCode.Value;
                }
                if (model.ProviderContactPerson != null && model.ProviderContactPerson.HasValue)
                {
                    data.ProviderContactPerson = model.ProviderContactPerson.Value;
                }
                if (model.ProviderContactPhoneNumber != null && model.ProviderContactPhoneNumber.HasValue)
                {
                    data.ProviderContactPhoneNumber = model.ProviderContactPhoneNumber.Value;
                }
                if (model.ProviderContactFaxNumber != null && model.ProviderContactFaxNumber.HasValue)
                {
                    data.ProviderContactFaxNumber = model.ProviderContactFaxNumber.Value;
                }
                if (model.ProviderContactEmail != null && model.ProviderContactEmail.HasValue)
                {
                    data.ProviderContactEmail = model.ProviderContactEmail.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    // This field and the other non-string fields, such as TimeStampMode,
                    // NumberOfTries, HasCertAuthentication, UseBackupProviders, Id and
                    // VersionNumber, read Value twice. The first read unwraps the model wrapper
                    // and the second reads the inner value that the contract field takes.
                    data.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.TimeStampMode != null && model.TimeStampMode.HasValue)
                {
                    data.TimeStampMode = model.TimeStampMode.Value.Value;
                }
                if (model.NumberOfTries != null && model.NumberOfTries.HasValue)
                {
                    data.NumberOfTries = model.NumberOfTries.Value.Value;
                }
                if (model.ServerURL != null && model.ServerURL.HasValue)
                {
                    data.ServerURL = model.ServerURL.Value;
                }
                if (model.HasCertAuthentication != null && model.HasCertAuthentication.HasValue)
                {
                    data.HasCertAuthentication = model.HasCertAuthentication.Value.Value;
                }
                if (model.HasUserAuthentication != null && model.HasUserAuthentication.HasValue)
                {
                    data.HasUserAuthentication = model.HasUserAuthentication.Value.Value;
                }
                if (model.CertFilePath != null && model.CertFilePath.HasValue)
                {
                    data.CertFilePath = model.CertFilePath.Value;
                }
                if (model.CertObject != null && model.CertObject.HasValue)
                {
                    data.CertObject = model.CertObject.Value;
                }
                if (model.CertPassword != null && model.CertPassword.HasValue)
                {
                    data.CertPassword = model.CertPassword.Value;
                }
                if (model.UserName != null && model.UserName.HasValue)
                {
                    data.UserName = model.UserName.Value;
                }
                if (model.UserPassword != null && model.UserPassword.HasValue)
                {
                    data.UserPassword = model.UserPassword.Value;
                }
                if (model.InternalCertFilePath != null && model.InternalCertFilePath.HasValue)
                {
                    data.InternalCertFilePath = model.InternalCertFilePath.Value;
                }
                if (model.CertAlias != null && model.CertAlias.HasValue)
                {
                    data.CertAlias = model.CertAlias.Value;
                }
                if (model.KeyCertAlias != null && model.KeyCertAlias.HasValue)
                {
                    data.KeyCertAlias = model.KeyCertAlias.Value;
                }
                if (model.UseBackupProviders != null && model.UseBackupProviders.HasValue)
                {
                    data.UseBackupProviders = model.UseBackupProviders.Value.Value;
                }
                // Each backup provider name is copied on its own, so a model can send the second
                // name without the first.
                if (model.BackupProviderName1 != null && model.BackupProviderName1.HasValue)
                {
                    data.BackupProviderName1 = model.BackupProviderName1.Value;
                }
                if (model.BackupProviderName2 != null && model.BackupProviderName2.HasValue)
                {
                    data.BackupProviderName2 = model.BackupProviderName2.Value;
                }
                if (model.TimestampRequestPolicy != null && model.TimestampRequestPolicy.HasValue)
                {
                    data.TimestampRequestPolicy = model.TimestampRequestPolicy.Value;
                }
                // Id and VersionNumber follow the same guarded copy. When their wrappers have no
                // value, the contract keeps whatever its constructor sets.
                if (model.Id != null && model.Id.HasValue)
                {
                    data.Id = model.Id.Value.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    data.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return data;
        }

        /// <summary>
        /// Returns null when the node is null or has no children, so callers must expect null
        /// rather than an empty list. For example, a node with three children yields a list of
        /// three contracts, in ChildNodes order.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<TSAProviderUpdateDataContract> TransformToUpdate(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TSAProviderModelValueNode> models)
        {
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<TSAProviderUpdateDataContract> data = null;
            if (models != null && models.HasChildNodes)
            {
                data = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<TSAProviderUpdateDataContract>();
                // Items is created before the loop because the loop calls Add on it, and a new
                // list contract does not supply one here.
                data.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<TSAProviderUpdateDataContract>();
                foreach (TSAProviderModelValueNode modelChild in models.ChildNodes)
                {
                    // A child whose Value is null goes to the single-model overload, which returns
                    // null. That null is added rather than skipped, so the list length always
                    // equals the child count.
                    data.Items.Add(TransformToUpdate((modelChild).Value));
                }
            }
            return data;
        }
    }
}
