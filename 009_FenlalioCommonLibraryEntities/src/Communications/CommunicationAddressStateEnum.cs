/*
 * Communication address states: Standby is 0 and default, Success 1, Error 2.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public enum CommunicationAddressStateEnum
    {
        Standby,
        Success,
        Error
    }
}
