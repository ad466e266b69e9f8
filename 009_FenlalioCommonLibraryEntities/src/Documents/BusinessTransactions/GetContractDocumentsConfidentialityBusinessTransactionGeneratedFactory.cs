namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{

}
