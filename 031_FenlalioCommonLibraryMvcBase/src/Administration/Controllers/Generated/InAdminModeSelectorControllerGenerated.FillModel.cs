/*
 * Loads the init response into the administration-mode selector model, field by field. Each field
 * present in the response is stored as both its value and its original value, so the loaded data
 * is the field's starting baseline. Fields the response leaves null, without a value, or as an
 * empty list keep whatever the model already held. OnAfterFillModel runs once every field is set.
 * A separate check enables the admin-mode checkbox from three of the loaded flags.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.Generated
{
    /// <summary>
    /// Controller that enters user in administration mode.
    /// </summary>
    public abstract partial class InAdminModeSelectorControllerGenerated: AlneDexMVCControllerBase<InAdminModeSelectorModel>
        
    {
		 
          
            /// <summary>
            /// Handles filling the model with the values from the init model response message.
            /// </summary>
            /// <param name="resp">Response message</param>
            protected virtual void FillModel(InitInAdminModeSelectorModelResponseMessage resp)
            {
                // Nullable response fields are copied only when HasValue is true, so an absent
                // flag leaves both the model value and its baseline untouched rather than clearing
                // them.
                if (resp.ParametersFilled.HasValue)
                {
                    Model.ParametersFilled.Value = resp.ParametersFilled;
                    Model.ParametersFilled.OriginalValue = Model.ParametersFilled.Value;
                }
                if (resp.SelectUserAlso.HasValue)
                {
                    Model.SelectUserAlso.Value = resp.SelectUserAlso;
                    Model.SelectUserAlso.OriginalValue = Model.SelectUserAlso.Value;
                }
                // Reference-typed fields such as strings are skipped only when null; any non-null
                // value, whatever its content, overwrites the model.
                if (resp.SelectedCompanyName != null)
                {
                    Model.SelectedCompanyName.Value = resp.SelectedCompanyName;
                    Model.SelectedCompanyName.OriginalValue = Model.SelectedCompanyName.Value;
                }
                if (resp.SelectedCompanyCode != null)
                {
                    Model.SelectedCompanyCode.Value = resp.SelectedCompanyCode;
                    Model.SelectedCompanyCode.OriginalValue = Model.SelectedCompanyCode.Value;
                }
                if (resp.SelectedUserName != null)
                {
                    Model.SelectedUserName.Value = resp.SelectedUserName;
                    Model.SelectedUserName.OriginalValue = Model.SelectedUserName.Value;
                }
                if (resp.SelectedUserCode != null)
                {
                    Model.SelectedUserCode.Value = resp.SelectedUserCode;
                    Model.SelectedUserCode.OriginalValue = Model.SelectedUserCode.Value;
                }
                // Lists need to be non-null and hold at least one item. An empty list therefore
                // keeps the companies already in the model instead of emptying them.
                if (resp.Companies != null && resp.Companies.Count > 0)
                {
                    // Transform receives the model's current companies together with the response
                    // list, and its result replaces the model value. The baseline is then set from
                    // that result rather than from the raw response.
                    Model.Companies.Value = CommonModelsAdapter.Transform(Model.Companies.Value, resp.Companies);
                    Model.Companies.OriginalValue = Model.Companies.Value;
                }
                if (resp.Users != null && resp.Users.Count > 0)
                {
                    Model.Users.Value = CommonModelsAdapter.Transform(Model.Users.Value, resp.Users);
                    Model.Users.OriginalValue = Model.Users.Value;
                }
                if (resp.SubmitActionScreenCode != null)
                {
                    Model.SubmitActionScreenCode.Value = resp.SubmitActionScreenCode;
                    Model.SubmitActionScreenCode.OriginalValue = Model.SubmitActionScreenCode.Value;
                }
                if (resp.SubmitActionName != null)
                {
                    Model.SubmitActionName.Value = resp.SubmitActionName;
                    Model.SubmitActionName.OriginalValue = Model.SubmitActionName.Value;
                }
                if (resp.IsProcedureDocumentsConfidentialityManagement.HasValue)
                {
                    Model.IsProcedureDocumentsConfidentialityManagement.Value = resp.IsProcedureDocumentsConfidentialityManagement;
                    Model.IsProcedureDocumentsConfidentialityManagement.OriginalValue = Model.IsProcedureDocumentsConfidentialityManagement.Value;
                }
                if (resp.ProcedureReference != null)
                {
                    Model.ProcedureReference.Value = resp.ProcedureReference;
                    Model.ProcedureReference.OriginalValue = Model.ProcedureReference.Value;
                }
                if (resp.FilterCompaniesByMarketCode.HasValue)
                {
                    Model.FilterCompaniesByMarketCode.Value = resp.FilterCompaniesByMarketCode;
                    Model.FilterCompaniesByMarketCode.OriginalValue = Model.FilterCompaniesByMarketCode.Value;
                }
                if (resp.ContractReference != null)
                {
                    Model.ContractReference.Value = resp.ContractReference;
                    Model.ContractReference.OriginalValue = Model.ContractReference.Value;
                }
                if (resp.IsContractDocumentsConfidentiality.HasValue)
                {
                    Model.IsContractDocumentsConfidentiality.Value = resp.IsContractDocumentsConfidentiality;
                    Model.IsContractDocumentsConfidentiality.OriginalValue = Model.IsContractDocumentsConfidentiality.Value;
                }
                // StartIndex, EndIndex, PageNumber and CurrentPagingStyle are set independently,
                // so a response can update one paging field and leave the others as they were.
                if (resp.StartIndex.HasValue)
                {
                    Model.StartIndex.Value = resp.StartIndex;
                    Model.StartIndex.OriginalValue = Model.StartIndex.Value;
                }
                if (resp.EndIndex.HasValue)
                {
                    Model.EndIndex.Value = resp.EndIndex;
                    Model.EndIndex.OriginalValue = Model.EndIndex.Value;
                }
                if (resp.PageNumber.HasValue)
                {
                    Model.PageNumber.Value = resp.PageNumber;
                    Model.PageNumber.OriginalValue = Model.PageNumber.Value;
                }
                if (resp.CurrentPagingStyle.HasValue)
                {
                    Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                    Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
                }
                // The two search fields follow the same null check, so a null search text leaves
                // any previous search text in place.
                if (resp.textToSearch != null)
                {
                    Model.textToSearch.Value = resp.textToSearch;
                    Model.textToSearch.OriginalValue = Model.textToSearch.Value;
                }
                if (resp.vatToSearch != null)
                {
                    Model.vatToSearch.Value = resp.vatToSearch;
                    Model.vatToSearch.OriginalValue = Model.vatToSearch.Value;
                }
                 // Called last so an override sees every field already filled, including the
                 // transformed lists and their baselines.
                 OnAfterFillModel();
            }
          
            /// <summary>
            /// Runs when filling the init model request with the data.
            /// </summary>
            /// <param name="req">Request message</param>
            protected virtual void FillInitModelRequestMessage(InitInAdminModeSelectorModelRequestMessage req)
            {
            }



       

		 /// <summary>
		 /// Returns whether the admin-mode checkbox command is enabled. The result is true when any
		 /// one of the three loaded flags is true.
		 /// </summary>
		 private bool? IsAdminModeCheckBox_cmd_Enabled()
        {
            // Reading .Value on each nullable flag requires that flag to hold a value, otherwise
            // it throws. The || operator stops at the first true: with ParametersFilled false and
            // IsProcedureDocumentsConfidentialityManagement true, the result is true and
            // IsContractDocumentsConfidentiality is never read.
            return Model.ParametersFilled.Value.Value || Model.IsProcedureDocumentsConfidentialityManagement.Value.Value || Model.IsContractDocumentsConfidentiality.Value.Value;
        }
    }
}
