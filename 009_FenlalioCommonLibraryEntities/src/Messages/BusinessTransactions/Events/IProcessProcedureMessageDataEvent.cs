using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.Events
{
    /// <summary>
    /// Supplies the procedure data a message notification needs; obtained from the service
    /// locator and initialized with the procedure (or request) identifier, an optional company
    /// code and the running transaction before the getters are read.
    /// </summary>
    public interface IProcessProcedureMessageDataEvent
    {
        void Initialize(string procedureUniqueIdentifier, string companyCode, BusinessTransaction bt);

        /// <summary>
        /// True once Initialize has run.
        /// </summary>
        bool IsExecuted();

        string GetProcedureRequestReference();

        string GetProcedureRequestDescription();

        string GetProcedureRequestName();

        string GetBuyerName();

        string GetBusinessOperationName();

        DateTime? GetDeliveryExecutionDeadlineDate();

        string GetMarket();

        string GetInvitation();
    }
}
