/*
 * Document output formats: PDF is 0 and the default, WORD 1.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum DocumentFormatEnum
    {
        PDF,
        WORD
    }
}
