using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public partial class GetValuesByApplicationQueryResultSetModelValidator : 
    GetValuesByApplicationQueryResultSetModelValidatorGenerated
    {
    }
}
