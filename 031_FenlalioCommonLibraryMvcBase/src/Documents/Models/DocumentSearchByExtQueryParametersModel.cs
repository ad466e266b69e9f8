/*
 * Concrete search parameter model; its constructor just runs the base constructor, which creates
 * every criterion node and attaches the validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class DocumentSearchByExtQueryParametersModel : DocumentSearchByExtQueryParametersModelGenerated
    {
        public DocumentSearchByExtQueryParametersModel() : base() { }
    }
}
