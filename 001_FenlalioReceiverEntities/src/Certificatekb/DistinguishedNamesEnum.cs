/*
 * Attribute keys used in certificate distinguished names, such as CN, O and OU. Paired spellings
 * like E and EMAILADDRESS remain distinct values.
 */
namespace Fenlalio.Receiver.Entities.Certificatekb
{
    public enum DistinguishedNamesEnum
    {
        C,
        CN,
        DC,
        DNQ,
        DNQUALIFIER,
        E,
        EMAILADDRESS,
        G,
        GENERATION,
        GIVENNAME,
        I,
        INITIALS,
        L,
        O,
        OU,
        SERIALNUMBER,
        SN,
        ST,
        STREET,
        T,
        TITLE,
        UID
    }
}
