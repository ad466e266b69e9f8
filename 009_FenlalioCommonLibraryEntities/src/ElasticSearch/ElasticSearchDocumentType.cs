namespace Fenlalio.CommonLibrary.Entities.ElasticSearch
{
    /// <summary>
    /// Kinds of documents kept in ElasticSearch; each is stored in the index named after the member
    /// in lower case (e.g. "company").
    /// </summary>
    public enum ElasticSearchDocumentType
    {
        Company,
        ProcurementContract,
        SalesContract
    }
}
