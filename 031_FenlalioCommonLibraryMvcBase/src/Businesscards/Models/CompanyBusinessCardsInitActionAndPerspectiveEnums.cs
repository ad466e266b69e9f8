/*
 * Company business cards use View rather than Index as their only init action, with a lone Default
 * perspective.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    public enum CompanyBusinessCardsInitActionEnum
    {
        View,
    }

    public enum CompanyBusinessCardsPerspectiveEnum
    {
        Default,
    }
}
