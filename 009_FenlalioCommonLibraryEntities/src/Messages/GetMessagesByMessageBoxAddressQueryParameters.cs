/*
 * Holds a single MessageBoxAddress string, created empty and set by property before use.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region GetMessagesByMessageBoxAddressQueryParameters
    public class GetMessagesByMessageBoxAddressQueryParameters : BaseEntity4Search
    {
        public string MessageBoxAddress { get; set; }

        public GetMessagesByMessageBoxAddressQueryParameters()
        {
        }
    }
#endregion
}
