/*
 * Concrete ReferenceDataVersionModel; its fields, dirty tracking, validator setup and cloning all
 * come from ReferenceDataVersionModelGenerated.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;


namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable]
    public class ReferenceDataVersionModel : ReferenceDataVersionModelGenerated
    {
        public ReferenceDataVersionModel()
            : base()
        {    }
    }

}
