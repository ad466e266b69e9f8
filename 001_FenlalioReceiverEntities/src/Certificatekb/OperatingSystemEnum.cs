/*
 * Operating systems recognised here: Linux as 0 and Mac as 1.
 */
namespace Fenlalio.Receiver.Entities.Certificatekb
{
    public enum OperatingSystemEnum
    {
        Linux,
        Mac
    }
}
