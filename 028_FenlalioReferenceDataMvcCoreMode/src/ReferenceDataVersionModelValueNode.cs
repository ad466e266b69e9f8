/*
 * Concrete value node holding one ReferenceDataVersionModel, and the item type of
 * ReferenceDataVersionModelValueNodeCollectionValueNode; both constructors, empty or given a
 * model, just forward to the generated base.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable]
    public class ReferenceDataVersionModelValueNode : ReferenceDataVersionModelValueNodeGenerated
    {
        public ReferenceDataVersionModelValueNode()
            : base()
        { }

        public ReferenceDataVersionModelValueNode(ReferenceDataVersionModel value)
            : base(value)
        { }
    }

}
