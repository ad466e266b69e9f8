/*
 * Six user card init actions, UserPhoto at 0 through PublicUserBusinessCardFull at 5, all share a
 * single Default perspective value.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    public enum UserBusinessCardInitActionEnum
    {
        UserPhoto,
        GetPhoto,
        UserFullName,
        BusinessCard,
        BusinessCardFull,
        PublicUserBusinessCardFull
    }

    public enum UserBusinessCardPerspectiveEnum
    {
        Default,
    }
}
