/*
 * Concrete collection of company business card models that adds nothing to its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    [Serializable]
    public class CompanyBusinessCardModelCollection : CompanyBusinessCardModelCollectionGenerated
    {
    }
}
