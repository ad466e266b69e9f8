/*
 * Concrete collection value node whose items are ReferenceDataVersionModelValueNode wrappers
 * around ReferenceDataVersionModel; all behavior lives in MVCEntityModelValueNodeCollectionBase
 * through the generated base, and the constructor only chains to it.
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
    public class ReferenceDataVersionModelValueNodeCollectionValueNode : ReferenceDataVersionModelValueNodeCollectionValueNodeGenerated
    {
        public ReferenceDataVersionModelValueNodeCollectionValueNode()
            : base()
        {}
    }

}
