/*
 * Certificate validity states; NONE is an alias sharing None's value 4.
 */
namespace Fenlalio.Receiver.Entities.Certificatekb
{
    public enum ValidityEnum
    {
        Expired,
        Revoked,
        Unknown,
        Valid,
        None,
        NONE = None
    }
}
