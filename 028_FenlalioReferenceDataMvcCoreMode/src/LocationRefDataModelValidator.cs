/*
 * Concrete validator for the location model. It adds no rules, so validation is exactly that of
 * its generated base.
 */
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using System;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable()]
    public class LocationRefDataModelValidator : LocationRefDataModelValidatorGenerated
    {    
    }
}
