/*
 * Holds a message box address plus a MessageTypes list record; both are set through properties
 * after the empty constructor.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
#region GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParameters
    public class GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParameters : BaseEntity4Search
    {
        public string MessageBoxAddress { get; set; }

        /// <summary>
        /// A list record rather than the single int used by the by-type parameters, so more than
        /// one value fits in this one property.
        /// </summary>
        public StringListDataRecord MessageTypes { get; set; }

        public GetMessagesByMessageBoxAddressAndNotFromMessageTypesQueryParameters()
        {
        }
    }
#endregion
}
