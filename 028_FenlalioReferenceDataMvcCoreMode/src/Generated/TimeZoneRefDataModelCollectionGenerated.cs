/*
 * Provides an empty, abstract base for a collection of time zone models, typed through
 * NodeBase<TimeZoneRefDataModel>. TimeZoneRefDataModelCollection derives from it and adds only a
 * public constructor.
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
	/// The attribute is repeated on the derived class because Serializable is not inherited.
	/// </summary>
	[Serializable]
	public abstract class TimeZoneRefDataModelCollectionGenerated : NodeBase<TimeZoneRefDataModel>
	{
		/// <summary>
		/// Protected and empty, so the type can only be built through a subclass.
		/// </summary>
		protected TimeZoneRefDataModelCollectionGenerated()
		{
		}
	} // TimeZoneRefDataModelCollectionGenerated
} // Fenlalio.ReferenceData.Mvc.Core.Models.Generated
