/*
 * Timeline side: Left is 0 and default, Right 1.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum VerticalTimelinePositionEnum
    {
        Left,
        Right
    }
}
