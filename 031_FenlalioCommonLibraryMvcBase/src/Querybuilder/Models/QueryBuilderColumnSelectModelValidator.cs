/*
 * Concrete validator set by the column-select model's constructor; it keeps the inherited
 * OnValidate unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    [Serializable]
    public class QueryBuilderColumnSelectModelValidator : QueryBuilderColumnSelectModelValidatorGenerated { }
}
