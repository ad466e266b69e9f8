/*
 * Node that holds one company business card model; both constructors pass straight to the
 * generated base, with or without a model.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    [Serializable]
    public class CompanyBusinessCardModelValueNode : CompanyBusinessCardModelValueNodeGenerated
    {
        public CompanyBusinessCardModelValueNode() : base() { }
        public CompanyBusinessCardModelValueNode(CompanyBusinessCardModel value) : base(value) { }
    }
}
