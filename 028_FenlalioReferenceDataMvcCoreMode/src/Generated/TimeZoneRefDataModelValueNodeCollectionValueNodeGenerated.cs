/*
 * Provides an empty, abstract collection node that pairs the value node wrapper type with the time
 * zone model it wraps, so MVCEntityModelValueNodeCollectionBase knows both types.
 * TimeZoneRefDataModelValueNodeCollectionValueNode derives from it and adds only a public
 * constructor.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.STS;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
	/// <summary>
	/// Serializable is not inherited, which is why the derived class marks itself too.
	/// </summary>
	[Serializable]
	public abstract class TimeZoneRefDataModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<TimeZoneRefDataModelValueNode, TimeZoneRefDataModel>
	{
		/// <summary>
		/// Protected, so only subclasses can create it; it adds nothing to the base constructor.
		/// </summary>
		protected TimeZoneRefDataModelValueNodeCollectionValueNodeGenerated()
		{
		}
	} // TimeZoneRefDataModelValueNodeCollectionValueNodeGenerated
} // Fenlalio.ReferenceData.Mvc.Core.Models.Generated
