/*
 * Concrete company business card model whose constructor passes the optional start action and
 * perspective straight to the generated base, which supplies defaults.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    [Serializable]
    public class CompanyBusinessCardModel : CompanyBusinessCardModelGenerated
    {
        public CompanyBusinessCardModel(CompanyBusinessCardInitActionEnum? initAction, CompanyBusinessCardPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        { }
    }
}
