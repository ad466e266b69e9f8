namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;

	using Documents = Fenlalio.CommonLibrary.Entities.Documents;

}
