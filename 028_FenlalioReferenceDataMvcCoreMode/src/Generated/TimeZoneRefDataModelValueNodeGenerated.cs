/*
 * Abstract value node that wraps a single TimeZoneRefDataModel; its constructors add nothing and
 * forward to MVCEntityModelValueNodeBase, either without a model or with the given one.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class TimeZoneRefDataModelValueNodeGenerated : MVCEntityModelValueNodeBase<TimeZoneRefDataModel>
    {
        public TimeZoneRefDataModelValueNodeGenerated()
            : base()
        { }

        public TimeZoneRefDataModelValueNodeGenerated(TimeZoneRefDataModel value)
            : base(value)
        { }
    }
}
