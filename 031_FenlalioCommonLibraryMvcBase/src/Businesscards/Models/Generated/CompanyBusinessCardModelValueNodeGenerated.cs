/*
 * Generated base for a node wrapping one company business card model. One constructor takes no
 * model, and the other passes the given model on to MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated
{
    [Serializable]
    public abstract class CompanyBusinessCardModelValueNodeGenerated : MVCModelValueNodeBase<CompanyBusinessCardModel>
    {
        public CompanyBusinessCardModelValueNodeGenerated() : base() { }
        public CompanyBusinessCardModelValueNodeGenerated(CompanyBusinessCardModel value) : base(value) { }
    }
}
