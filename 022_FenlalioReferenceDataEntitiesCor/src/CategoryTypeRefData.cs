/*
 * Extends CategoryTypeRefDataGenerated with no members of its own, only adding serializability and
 * a parameterless constructor that defers to the base.
 */
using System;
using System.Security;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.ReferenceData.Entities.Core
{
		[System.Serializable]
    public class CategoryTypeRefData : CategoryTypeRefDataGenerated
    {
			public CategoryTypeRefData():base(){}

		}
}
