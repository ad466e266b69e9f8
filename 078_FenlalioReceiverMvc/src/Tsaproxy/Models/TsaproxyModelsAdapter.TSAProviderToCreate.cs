/*
 * Turns TSAProvider view models into the create data contracts sent to the service layer. The
 * single-model overload copies each field whose wrapper is present and reports HasValue, and
 * leaves every other field at whatever the new contract holds after construction. The tree
 * overload walks a node's children in enumeration order and passes each child's Value through the
 * single-model overload, so both overloads share one mapping.
 */
namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
    public static partial class TsaproxyModelsAdapter
    {
		public static Fenlalio.Receiver.Services.Contracts.Tsaproxy.TSAProviderCreateDataContract TransformToCreate(TSAProviderModel model)
		{
			// Stays null when no model is given, so a null input returns null rather than an empty
			// contract.
			Fenlalio.Receiver.Services.Contracts.Tsaproxy.TSAProviderCreateDataContract data = null;
			
			if (model != null)
			{
				data = new Fenlalio.Receiver.Services.Contracts.Tsaproxy.TSAProviderCreateDataContract();
				if (model != null)
				{
					// InternalUID is copied with no HasValue check, unlike the fields below. This
					// check always passes inside the outer null check, so the value reaches the
					// contract even when it is the default.
					data.InternalUID = model.InternalUID;
				}
				
				// Each field is written only when its wrapper exists and HasValue is true. For
				// example, with ProviderName set to a value and ServerURL left without one,
				// ProviderName is copied and ServerURL keeps the contract's own value.
				if ((model.ProviderName != null) && (model.ProviderName.HasValue))
				{
					data.ProviderName = model.ProviderName.Value;
				}
				
				if ((model.ProviderCountryCode != null) && (model.ProviderCountryCode.HasValue))
				{
					data.ProviderCountryCode = model.ProviderCountryCode.Value;
				}
				
				if ((model.ProviderContactPerson != null) && (model.ProviderContactPerson.HasValue))
				{
					data.ProviderContactPerson = model.ProviderContactPerson.Value;
				}
				
				if ((model.ProviderContactPhoneNumber != null) && (model.ProviderContactPhoneNumber.HasValue))
				{
					data.ProviderContactPhoneNumber = model.ProviderContactPhoneNumber.Value;
				}
				
				if ((model.ProviderContactFaxNumber != null) && (model.ProviderContactFaxNumber.HasValue))
				{
					data.ProviderContactFaxNumber = model.ProviderContactFaxNumber.Value;
				}
				
				if ((model.ProviderContactEmail != null) && (model.ProviderContactEmail.HasValue))
				{
					data.ProviderContactEmail = model.ProviderContactEmail.Value;
				}
				
				if ((model.ActivationState != null) && (model.ActivationState.HasValue))
				{
					// ActivationState and the other fields read with a second .Value are wrappers
					// whose Value is unwrapped once more to the contract's field type. The
					// string-like fields use a single .Value.
					data.ActivationState = model.ActivationState.Value.Value;
				}
				
				if ((model.TimeStampMode != null) && (model.TimeStampMode.HasValue))
				{
					data.TimeStampMode = model.TimeStampMode.Value.Value;
				}
				
				if ((model.NumberOfTries != null) && (model.NumberOfTries.HasValue))
				{
					data.NumberOfTries = model.NumberOfTries.Value.Value;
				}
				
				if ((model.ServerURL != null) && (model.ServerURL.HasValue))
				{
					data.ServerURL = model.ServerURL.Value;
				}
				
				if ((model.HasCertAuthentication != null) && (model.HasCertAuthentication.HasValue))
				{
					data.HasCertAuthentication = model.HasCertAuthentication.Value.Value;
				}
				
				if ((model.HasUserAuthentication != null) && (model.HasUserAuthentication.HasValue))
				{
					data.HasUserAuthentication = model.HasUserAuthentication.Value.Value;
				}
				
				if ((model.CertFilePath != null) && (model.CertFilePath.HasValue))
				{
					data.CertFilePath = model.CertFilePath.Value;
				}
				
				if ((model.CertObject != null) && (model.CertObject.HasValue))
				{
					data.CertObject = model.CertObject.Value;
				}
				
				if ((model.CertPassword != null) && (model.CertPassword.HasValue))
				{
					data.CertPassword = model.CertPassword.Value;
				}
				
				if ((model.UserName != null) && (model.UserName.HasValue))
				{
					data.UserName = model.UserName.Value;
				}
				
				if ((model.UserPassword != null) && (model.UserPassword.HasValue))
				{
					data.UserPassword = model.UserPassword.Value;
				}
				
				if ((model.InternalCertFilePath != null) && (model.InternalCertFilePath.HasValue))
				{
					data.InternalCertFilePath = model.InternalCertFilePath.Value;
				}
				
				if ((model.CertAlias != null) && (model.CertAlias.HasValue))
				{
					data.CertAlias = model.CertAlias.Value;
				}
				
				if ((model.KeyCertAlias != null) && (model.KeyCertAlias.HasValue))
				{
					data.KeyCertAlias = model.KeyCertAlias.Value;
				}
				
				if ((model.UseBackupProviders != null) && (model.UseBackupProviders.HasValue))
				{
					data.UseBackupProviders = model.UseBackupProviders.Value.Value;
				}
				
				if ((model.BackupProviderName1 != null) && (model.BackupProviderName1.HasValue))
				{
					data.BackupProviderName1 = model.BackupProviderName1.Value;
				}
				
				if ((model.BackupProviderName2 != null) && (model.BackupProviderName2.HasValue))
				{
					data.BackupProviderName2 = model.BackupProviderName2.Value;
				}
				
				if ((model.TimestampRequestPolicy != null) && (model.TimestampRequestPolicy.HasValue))
				{
					data.TimestampRequestPolicy = model.TimestampRequestPolicy.Value;
				}
				
				if ((model.Id != null) && (model.Id.HasValue))
				{
					// Id goes through the same HasValue test, so a create contract can leave it
					// unset.
					data.Id = model.Id.Value.Value;
				}
				
			}
			
			return data;
		}

		
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Tsaproxy.TSAProviderCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TSAProviderModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Tsaproxy.TSAProviderCreateDataContract> dataContractList = null;

			// A null node and a node with no children both return null, not an empty list. Callers
			// must check for null before reading Items.
			if ((models != null) && models.HasChildNodes)
			{
				dataContractList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Contracts.Tsaproxy.TSAProviderCreateDataContract>();
				// Items needs its own allocation because a new list contract is not assumed to
				// create one.
				dataContractList.Items = new CommonLibrary.Collections.CustomList<Services.Contracts.Tsaproxy.TSAProviderCreateDataContract>();

				foreach (TSAProviderModelValueNode model in models.ChildNodes)
				{
					// A child whose Value is null makes the single-model overload return null, and
					// that null is what Add receives. The list therefore has one entry per child
					// node.
					dataContractList.Items.Add(TransformToCreate(model.Value));
				}
			}
			return dataContractList;
		}
    }
}
