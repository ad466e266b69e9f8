namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessTransactions;
    using Fenlalio.CommonLibrary.BusinessRules.BusinessObjectSimpleRules;
    using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.Common.Data;

	using Documents = Fenlalio.CommonLibrary.Entities.Documents;

}
