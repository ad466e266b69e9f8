/*
 * A serializable validator for GetDocumentTypeQueryResultSetModel that declares no members, so
 * every rule it applies is inherited from its generated base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class GetDocumentTypeQueryResultSetModelValidator : GetDocumentTypeQueryResultSetModelValidatorGenerated
    {
    }

}
