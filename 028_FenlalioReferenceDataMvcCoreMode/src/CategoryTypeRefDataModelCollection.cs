/*
 * Serializable collection type that adds nothing to its generated base, so all of its collection
 * behaviour is inherited.
 */
using System;
using System.Web;

using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable]
	public class CategoryTypeRefDataModelCollection : CategoryTypeRefDataModelCollectionGenerated
    {
    }
}
