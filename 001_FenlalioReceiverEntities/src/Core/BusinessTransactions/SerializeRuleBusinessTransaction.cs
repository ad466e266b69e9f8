/*
 * Builds one set of procedure rules entirely from literals and writes it through
 * FileFactory.SaveProcedureConfiguration, the same call SubmitProcedureRules uses for rules a
 * caller sends. The three constructors differ only in where the name and context come from, and
 * each calls SetEventInfo after its base constructor. ExecuteInternal reads no input, so every run
 * writes the same configuration, and the output it leaves carries no data.
 */
#region using

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Entities.Helpers;
using Fenlalio.Receiver.Entities.Core.BusinessTransactions;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <inheritdoc />
    public class SerializeRuleBusinessTransaction : SerializeRuleBusinessTransactionGenerated
    {
        #region constructors
        /// <summary>
        /// Public constructor for this class
        /// </summary>
        /// <param name="applicationInfo">application info</param>
        /// <param name="sessionInfo">session info</param>
        /// <param name="processInfo">process info</param>
        public SerializeRuleBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // Runs once the base constructor has set the default name
            // "FenlalioReceiver.Core.SerializeRule" and the context.
            this.SetEventInfo();
        }
        /// <summary>
        /// Public constructor for this class
        /// </summary>
        /// <param name="parent">parent business transaction</param>
        public SerializeRuleBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Only the application, session and process info are copied from the parent; its name
            // is not, so this transaction keeps the default name.
            this.SetEventInfo();
        }
        /// <summary>
        /// Business transaction class constructor
        /// </summary>
        /// <param name="btName">btName</param>
        /// <param name="applicationInfo">applicationInfo</param>
        /// <param name="sessionInfo">sessionInfo</param>
        /// <param name="processInfo">processInfo</param>
        /// <param name="isBillable">isBillable</param>
        public SerializeRuleBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Passes a caller-chosen name and billable flag straight through to the base.
            this.SetEventInfo();
        }
        #endregion //constructors

        #region methods

        /// <summary>
        /// Method used to implement the business transaction functionality
        /// </summary>
        protected override void ExecuteInternal()
        {

            // The output type declares no properties, so this assignment only ensures Output is
            // not null after execution.
            this.Output = new SerializeRuleBusinessTransactionOuput();


            // The rules object is filled completely in memory before anything is saved.
            var procedureRules = new ProcedureRules();

            // Country, buyer code, notice identifier and procedure type are fixed literals, with
            // the type set to Limited.
            procedureRules.Country = "Portugal";
            procedureRules.BuyerCompanyCode = "999999999";
            procedureRules.ContractNoticeUniqueIdentifier = "REF3050";
            procedureRules.ProcedureType = ProcedureTypeEnum.Limited;
            // A new list is assigned before Add is called; the roles go in as one mandatory and
            // one optional entry, in that order.
            procedureRules.Roles = new CommonLibrary.Entities.EntityList<ContractDocumentRole>();
            var role1 = new ContractDocumentRole();
            role1.RoleDescription = "documento1";
            role1.IsMandatory = true;
            procedureRules.Roles.Add(role1);
            var role2 = new ContractDocumentRole();
            role2.RoleDescription = "documento2";
            role2.IsMandatory = false;
            procedureRules.Roles.Add(role2);


            // The two supplier invitations follow the same pattern, each carrying a company code
            // and a name.
            procedureRules.SupplierInvitationList = new CommonLibrary.Entities.EntityList<SupplierInvitation>();
            var supplierInvitation1 = new SupplierInvitation();
            supplierInvitation1.CompanyCode = "8888888888";
            supplierInvitation1.Name = "Fornecedor1";
            procedureRules.SupplierInvitationList.Add(supplierInvitation1);

            var supplierInvitation2 = new SupplierInvitation();
            supplierInvitation2.CompanyCode = "777777777";
            supplierInvitation2.Name = "Fornecedor2";

            procedureRules.SupplierInvitationList.Add(supplierInvitation2);

            // Saving is the last step, after the whole object graph is filled; nothing here
            // catches an exception from the save, so it leaves ExecuteInternal.
            FileFactory.SaveProcedureConfiguration(procedureRules);

        }  //ExecuteInternal
        #endregion //methods
    }  //SerializeRuleBusinessTransaction
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
