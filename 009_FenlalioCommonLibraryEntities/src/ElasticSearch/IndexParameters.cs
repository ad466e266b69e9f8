/*
 * Carries the target index, the document and the connection string for
 * ElasticSearchHelper.IndexDocumentNode.
 */
namespace Fenlalio.CommonLibrary.Entities.ElasticSearch
{
    public class IndexParameters
    {
        public ElasticSearchDocumentType Index { get; set; }

        public object Document { get; set; }

        public string ConnectionString { get; set; }

        /// <summary>
        /// The index name is the lowercased enum name, so SalesContract becomes "salescontract".
        /// </summary>
        public string GetIndex()
        {
            return this.Index.ToString().ToLower();
        }
    }
}
