/*
 * Six init actions, from CompanyLogo at 0 to CompanyEvaluation at 5, share one Default
 * perspective, so only the action varies between them.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    public enum CompanyBusinessCardInitActionEnum
    {
        CompanyLogo,
        CompanyLogoURL,
        CompanyFullName,
        CompanyContacts,
        BusinessCard,
        CompanyEvaluation
    }

    public enum CompanyBusinessCardPerspectiveEnum
    {
        Default,
    }
}
