/*
 * Lists the content zone modes: item, action, add content, or content action link.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public enum ContentZoneModeEnum
    {
        Item,
        Action,
        AddContent,
        ContentActionLink
    }
}
