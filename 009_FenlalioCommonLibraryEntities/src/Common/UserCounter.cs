namespace Fenlalio.CommonLibrary.Entities.Common
{
    public partial class UserCounter
    {
    }
}
