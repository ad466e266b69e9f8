/*
 * Help redirect enums hold one member each, Index and Default, both with underlying value zero.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public enum HelpRedirectInitActionEnum
    {
        Index
    }

    public enum HelpRedirectPerspectiveEnum
    {
        Default
    }
}
