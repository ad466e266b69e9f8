/*
 * Converts a TSA provider view model into its service data contract, and converts a tree of such
 * models into a list contract. The single-model Transform copies each optional model field only
 * when its wrapper exists and reports HasValue, then hands the result to
 * ModelHelper.FillAuditData. The list overload walks the direct child nodes of a tree node and
 * runs each child's Value through the single-model Transform, so both share one field-mapping
 * rule.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Mvc.Tsaproxy.Models;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy;


namespace Fenlalio.Receiver.Mvc.Tsaproxy.Models
{
	public static partial class TsaproxyModelsAdapter
	{
		#region Converting functions

		
		/// <summary>
		/// Returns null for a null model. Otherwise every present field is copied and absent ones
		/// keep the contract's defaults: a model whose only present field is ServerURL yields a
		/// contract with ServerURL, InternalUID and audit data set and everything else at default.
		/// </summary>
		public static TSAProviderDataContract Transform(TSAProviderModel model)
		{
			TSAProviderDataContract dataContract = null;
			
	        if(model != null)
	        {
	            dataContract = new TSAProviderDataContract();
	            
				if(model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }  
                
			   	// Checking for null before HasValue skips a missing wrapper object instead of
			   	// dereferencing it; every optional field below follows this same two-step test.
			   	if(model.ProviderName != null && model.ProviderName.HasValue)
		        {
		            dataContract.ProviderName = model.ProviderName.Value;
		        }
		        
			   	if(model.ProviderCountryCode != null && model.ProviderCountryCode.HasValue)
		        {
		            dataContract.ProviderCountryCode = model.ProviderCountryCode.Value;
		        }
		        
			   	if(model.ProviderContactPerson != null && model.ProviderContactPerson.HasValue)
		        {
		            dataContract.ProviderContactPerson = model.ProviderContactPerson.Value;
		        }
		        
			   	if(model.ProviderContactPhoneNumber != null && model.ProviderContactPhoneNumber.HasValue)
		        {
		            dataContract.ProviderContactPhoneNumber = model.ProviderContactPhoneNumber.Value;
		        }
		        
			   	if(model.ProviderContactFaxNumber != null && model.ProviderContactFaxNumber.HasValue)
		        {
		            dataContract.ProviderContactFaxNumber = model.ProviderContactFaxNumber.Value;
		        }
		        
			   	if(model.ProviderContactEmail != null && model.ProviderContactEmail.HasValue)
		        {
		            dataContract.ProviderContactEmail = model.ProviderContactEmail.Value;
		        }
		        
			   	if(model.ActivationState != null && model.ActivationState.HasValue)
		        {
		            // The wrapper's Value is unwrapped once more here, as it also is for
		            // TimeStampMode, NumberOfTries, HasCertAuthentication, HasUserAuthentication,
		            // UseBackupProviders and Id, so the contract receives the inner value.
		            dataContract.ActivationState = model.ActivationState.Value.Value;
		        }
		        
			   	if(model.TimeStampMode != null && model.TimeStampMode.HasValue)
		        {
		            dataContract.TimeStampMode = model.TimeStampMode.Value.Value;
		        }
		        
			   	if(model.NumberOfTries != null && model.NumberOfTries.HasValue)
		        {
		            dataContract.NumberOfTries = model.NumberOfTries.Value.Value;
		        }
		        
			   	if(model.ServerURL != null && model.ServerURL.HasValue)
		        {
		            dataContract.ServerURL = model.ServerURL.Value;
		        }
		        
			   	if(model.HasCertAuthentication != null && model.HasCertAuthentication.HasValue)
		        {
		            dataContract.HasCertAuthentication = model.HasCertAuthentication.Value.Value;
		        }
		        
			   	if(model.HasUserAuthentication != null && model.HasUserAuthentication.HasValue)
		        {
		            dataContract.HasUserAuthentication = model.HasUserAuthentication.Value.Value;
		        }
		        
			   	if(model.CertFilePath != null && model.CertFilePath.HasValue)
		        {
		            dataContract.CertFilePath = model.CertFilePath.Value;
		        }
		        
			   	if(model.CertObject != null && model.CertObject.HasValue)
		        {
		            dataContract.CertObject = model.CertObject.Value;
		        }
		        
			   	if(model.CertPassword != null && model.CertPassword.HasValue)
		        {
		            dataContract.CertPassword = model.CertPassword.Value;
		        }
		        
			   	if(model.UserName != null && model.UserName.HasValue)
		        {
		            dataContract.UserName = model.UserName.Value;
		        }
		        
			   	if(model.UserPassword != null && model.UserPassword.HasValue)
		        {
		            dataContract.UserPassword = model.UserPassword.Value;
		        }
		        
			   	if(model.InternalCertFilePath != null && model.InternalCertFilePath.HasValue)
		        {
		            dataContract.InternalCertFilePath = model.InternalCertFilePath.Value;
		        }
		        
			   	if(model.CertAlias != null && model.CertAlias.HasValue)
		        {
		            dataContract.CertAlias = model.CertAlias.Value;
		        }
		        
			   	if(model.KeyCertAlias != null && model.KeyCertAlias.HasValue)
		        {
		            dataContract.KeyCertAlias = model.KeyCertAlias.Value;
		        }
		        
			   	if(model.UseBackupProviders != null && model.UseBackupProviders.HasValue)
		        {
		            dataContract.UseBackupProviders = model.UseBackupProviders.Value.Value;
		        }
		        
			   	if(model.BackupProviderName1 != null && model.BackupProviderName1.HasValue)
		        {
		            dataContract.BackupProviderName1 = model.BackupProviderName1.Value;
		        }
		        
			   	if(model.BackupProviderName2 != null && model.BackupProviderName2.HasValue)
		        {
		            dataContract.BackupProviderName2 = model.BackupProviderName2.Value;
		        }
		        
				if(model.TimestampRequestPolicy != null && model.TimestampRequestPolicy.HasValue)
		        {
		            dataContract.TimestampRequestPolicy = model.TimestampRequestPolicy.Value;
		        }
		        
				if(model.Id != null && model.Id.HasValue)
		        {
		            dataContract.Id = model.Id.Value.Value;
		        }
		        
	            // This runs only after all field copies, on the populated contract, and receives
	            // both the contract and the source model.
	            ModelHelper.FillAuditData(dataContract, model);
	        }
	        
	        // Still null here when the model was null, so callers must check before use.
	        return dataContract;
		}
		/// <summary>
		/// Builds a list contract from the direct children of a tree node; grandchildren are not
		/// visited by this loop.
		/// </summary>
		public static CustomListDataContract<TSAProviderDataContract> Transform(NodeBase<TSAProviderModelValueNode> models)
		{
			CustomListDataContract<TSAProviderDataContract> customList = null;
            // A null node or a node without children yields null rather than an empty list, so
            // callers cannot rely on getting an Items collection.
            if(models != null && models.HasChildNodes) 
        	{
				customList = new CustomListDataContract<TSAProviderDataContract>();
                customList.Items = new CustomList<TSAProviderDataContract>();
                // Items keep the order of ChildNodes; a child whose Value is null adds a null
                // entry, because the single-model Transform returns null for it.
                foreach(TSAProviderModelValueNode item in models.ChildNodes)
                {
                    customList.Items.Add(Transform(item.Value));
                }
            }
            // Returns null for a null or childless node, otherwise one item per child.
            return customList;
		}
		#endregion 
	}
}
