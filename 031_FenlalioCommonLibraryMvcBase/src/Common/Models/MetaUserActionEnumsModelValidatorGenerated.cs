namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [System.Serializable()]
    public partial class MetaUserActionEnumsModelValidator : Generated.MetaUserActionEnumsModelValidatorGenerated
    {
    }
}
