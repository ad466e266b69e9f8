namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
}
