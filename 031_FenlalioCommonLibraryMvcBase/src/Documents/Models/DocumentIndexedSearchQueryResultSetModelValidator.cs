/*
 * Concrete validator that the row model's generated constructor assigns as its Validator; the
 * inherited OnValidate accepts every node without checks.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class DocumentIndexedSearchQueryResultSetModelValidator : DocumentIndexedSearchQueryResultSetModelValidatorGenerated
    {
        public DocumentIndexedSearchQueryResultSetModelValidator() : base()
        {

        }

    
    }
}
