namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Configuration;
    using Fenlalio.CommonLibrary.BusinessRules.BusinessObjectSimpleRules;
    using Common = Fenlalio.CommonLibrary.Entities.Common;
    using Documents = Fenlalio.CommonLibrary.Entities.Documents;


	
}
