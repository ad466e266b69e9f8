/*
 * Maps the InitInAdminModeSelectorModel operation's data between the service request and response
 * messages and the business transaction's input and output objects. Each Transform overload
 * creates its target only when the source is non-null and hands the copying to the matching Fill
 * overload, so a null source yields null. Fill copies one member at a time and skips null source
 * values, which leaves the target's own value in place. The company and user collections go
 * through CommonServiceAdapter rather than being assigned directly. AdministrationServiceGenerated
 * calls the request mapping before running the transaction and the response mapping after it.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Administration
{
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Administration.BusinessTransactions;
    using Fenlalio.CommonLibrary.Services.Contracts.Administration;
    using Fenlalio.CommonLibrary.Services.Contracts.Administration.Generated;
    
    /// <summary>
    /// Service adapter layer.
    /// </summary>
    public class AdministrationServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        
        #region transform methods
        
        /// <summary>
        /// Creates InitInAdminModeSelectorModelBusinessTransactionInput instance and fills it using InitInAdminModeSelectorModelRequestMessage instance.
        /// </summary>
        /// <param name="dc">InitInAdminModeSelectorModelRequestMessage instance.</param>
        /// <returns>Created and filled InitInAdminModeSelectorModelBusinessTransactionInput instance or null if the parameter is null.</returns>
        public static InitInAdminModeSelectorModelBusinessTransactionInput Transform(InitInAdminModeSelectorModelRequestMessage dc)
        {
            // Starts as null so that a null request message comes back as null rather than as an
            // empty input.
            InitInAdminModeSelectorModelBusinessTransactionInput btInput = null;
            if ((dc != null))
            {
                btInput = new InitInAdminModeSelectorModelBusinessTransactionInput();
                // Fill does the copying, and because it is public it can also fill an input object
                // that already exists.
                AdministrationServiceAdapter.Fill(btInput, dc);
            }
            return btInput;
        }
        
        /// <summary>
        /// Fills InitInAdminModeSelectorModelBusinessTransactionInput instance using InitInAdminModeSelectorModelRequestMessage instance.
        /// </summary>
        /// <param name="btInput">InitInAdminModeSelectorModelBusinessTransactionInput instance.</param>
        /// <param name="dc">InitInAdminModeSelectorModelRequestMessage instance.</param>
        public static void Fill(InitInAdminModeSelectorModelBusinessTransactionInput btInput, InitInAdminModeSelectorModelRequestMessage dc)
        {
            // Neither argument is checked here, so both must be non-null; Transform guarantees
            // that for its own calls. Only ControllerInitActionName is carried over, and a null
            // name leaves the input's existing value.
            if ((dc.ControllerInitActionName != null))
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }
        
        /// <summary>
        /// Creates InitInAdminModeSelectorModelResponseMessage instance and fills it using InitInAdminModeSelectorModelBusinessTransactionOuput instance.
        /// </summary>
        /// <param name="btOutput">InitInAdminModeSelectorModelBusinessTransactionOuput instance.</param>
        /// <returns>Created and filled InitInAdminModeSelectorModelResponseMessage instance or null if the parameter is null.</returns>
        public static InitInAdminModeSelectorModelResponseMessage Transform(InitInAdminModeSelectorModelBusinessTransactionOuput btOutput)
        {
            // The same null-in, null-out rule as the request mapping applies: a null transaction
            // output gives a null response message.
            InitInAdminModeSelectorModelResponseMessage dc = null;
            if ((btOutput != null))
            {
                dc = new InitInAdminModeSelectorModelResponseMessage();
                AdministrationServiceAdapter.Fill(dc, btOutput);
            }
            return dc;
        }
        
        /// <summary>
        /// Fills InitInAdminModeSelectorModelResponseMessage instance using InitInAdminModeSelectorModelBusinessTransactionOuput instance.
        /// </summary>
        /// <param name="dc">InitInAdminModeSelectorModelResponseMessage instance.</param>
        /// <param name="btOutput">InitInAdminModeSelectorModelBusinessTransactionOuput instance.</param>
        public static void Fill(InitInAdminModeSelectorModelResponseMessage dc, InitInAdminModeSelectorModelBusinessTransactionOuput btOutput)
        {
            // Every member below follows one rule: a null in the output is skipped rather than
            // written, so the response keeps whatever value it already had, and a non-null value
            // replaces it as is.
            if ((btOutput.ParametersFilled != null))
            {
                dc.ParametersFilled = btOutput.ParametersFilled;
            }
            if ((btOutput.SelectUserAlso != null))
            {
                dc.SelectUserAlso = btOutput.SelectUserAlso;
            }
            if ((btOutput.SelectedCompanyName != null))
            {
                dc.SelectedCompanyName = btOutput.SelectedCompanyName;
            }
            if ((btOutput.SelectedCompanyCode != null))
            {
                dc.SelectedCompanyCode = btOutput.SelectedCompanyCode;
            }
            if ((btOutput.SelectedUserName != null))
            {
                dc.SelectedUserName = btOutput.SelectedUserName;
            }
            if ((btOutput.SelectedUserCode != null))
            {
                dc.SelectedUserCode = btOutput.SelectedUserCode;
            }
            if ((btOutput.Companies != null))
            {
                // Companies and Users are converted through CommonServiceAdapter.Transform instead
                // of being assigned by reference, and each property's type picks the overload that
                // is called.
                dc.Companies = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.Companies);
            }
            if ((btOutput.Users != null))
            {
                dc.Users = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(btOutput.Users);
            }
            if ((btOutput.SubmitActionScreenCode != null))
            {
                dc.SubmitActionScreenCode = btOutput.SubmitActionScreenCode;
            }
            if ((btOutput.SubmitActionName != null))
            {
                dc.SubmitActionName = btOutput.SubmitActionName;
            }
            if ((btOutput.IsProcedureDocumentsConfidentialityManagement != null))
            {
                dc.IsProcedureDocumentsConfidentialityManagement = btOutput.IsProcedureDocumentsConfidentialityManagement;
            }
            if ((btOutput.ProcedureReference != null))
            {
                dc.ProcedureReference = btOutput.ProcedureReference;
            }
            if ((btOutput.FilterCompaniesByMarketCode != null))
            {
                dc.FilterCompaniesByMarketCode = btOutput.FilterCompaniesByMarketCode;
            }
            if ((btOutput.ContractReference != null))
            {
                dc.ContractReference = btOutput.ContractReference;
            }
            // HasValue == true is the nullable-type form of the same null check; the whole
            // nullable value is assigned, not its Value.
            if ((btOutput.IsContractDocumentsConfidentiality.HasValue == true))
            {
                dc.IsContractDocumentsConfidentiality = btOutput.IsContractDocumentsConfidentiality;
            }
            // The paging values StartIndex, EndIndex, PageNumber and CurrentPagingStyle are passed
            // through without any range or consistency check.
            if ((btOutput.StartIndex != null))
            {
                dc.StartIndex = btOutput.StartIndex;
            }
            if ((btOutput.EndIndex != null))
            {
                dc.EndIndex = btOutput.EndIndex;
            }
            if ((btOutput.PageNumber != null))
            {
                dc.PageNumber = btOutput.PageNumber;
            }
            if ((btOutput.CurrentPagingStyle != null))
            {
                dc.CurrentPagingStyle = btOutput.CurrentPagingStyle;
            }
            // The search text and the VAT search term are copied from the output under the same
            // names and keep their lower-case spelling.
            if ((btOutput.textToSearch != null))
            {
                dc.textToSearch = btOutput.textToSearch;
            }
            if ((btOutput.vatToSearch != null))
            {
                dc.vatToSearch = btOutput.vatToSearch;
            }
        }
        #endregion transform methods
    }
}
