/*
 * Timeline line styles: Solid is 0 and default, Dashed 1.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum VerticalTimelineTypeEnum
    {
        Solid,
        Dashed
    }
}
