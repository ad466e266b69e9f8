/*
 * Column selection uses Select rather than Index as its only init action, and its perspective enum
 * holds only Default; both first members are zero.
 */
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    public enum QueryBuilderColumnSelectInitActionEnum
    {
        Select,
    }

    public enum QueryBuilderColumnSelectPerspectiveEnum
    {
        Default,
    }
}
