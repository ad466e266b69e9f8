using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Error page data type declared known on the error page output, so it may cross the WCF boundary.
    /// </summary>
    [DataContract]
    public class ErrorPageModel
    {
    }
}
