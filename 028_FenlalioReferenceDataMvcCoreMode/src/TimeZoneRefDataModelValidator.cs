/*
 * Makes the generated time zone validator creatable through a public parameterless constructor. It
 * adds no rules, so all checks come from TimeZoneRefDataModelValidatorGenerated.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1812:Avoid uninstantiated internal classes", Justification = "This is an instantiated class")]
    [Serializable]
    public class TimeZoneRefDataModelValidator : TimeZoneRefDataModelValidatorGenerated
    {
        public TimeZoneRefDataModelValidator()
            : base()
        {
        }
    } // TimeZoneRefDataModelValidator
} // Fenlalio.ReferenceData.Mvc.Core.Models
