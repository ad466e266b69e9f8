/*
 * Enums giving a vertical timeline's line style and the side it sits on.
 */
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public enum VerticalTimelineTypeEnum
    {
        Solid, 
        Dashed
    }
    public enum VerticalTimelinePositionEnum
    {
        Left,
        Right
    }
}
