/*
 * Concrete collection type for application profile models, typed on the model through NodeBase via
 * an empty generated base; it only adds a public parameterless constructor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[global::System.Serializable]
    public class CompanyPlatformApplicationProfileModelCollection : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.CompanyPlatformApplicationProfileModelCollectionGenerated
    {
        public CompanyPlatformApplicationProfileModelCollection()
            : base()
        { }
    }
}
