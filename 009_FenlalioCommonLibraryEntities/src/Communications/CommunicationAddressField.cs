using System;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Dynamic Address field entity implementation.
    /// </summary>
    [Serializable()]
    public class CommunicationAddressField : CommunicationAddressFieldGenerated
    {
    }
}
