/*
 * Content encodings: Raw is 0 and default, then Xml, Base64, NIE, ArchiveReference.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public enum ContentTypeEnum
    {
        Raw,
        Xml,
        Base64,
        NIE,
        ArchiveReference
    }
}
