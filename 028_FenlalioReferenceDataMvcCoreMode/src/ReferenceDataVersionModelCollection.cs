/*
 * Concrete, instantiable collection of ReferenceDataVersionModel nodes; all behavior comes from
 * the abstract ReferenceDataVersionModelCollectionGenerated, a
 * NodeBase<ReferenceDataVersionModel>, and nothing is added here.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable]
    public class ReferenceDataVersionModelCollection : ReferenceDataVersionModelCollectionGenerated
    {
        public ReferenceDataVersionModelCollection()
            : base()
        {}
    }
}
