/*
 * Concrete entity class whose members all come from AlertEventSubscriptionGenerated;
 * AlertEventSubscriptionDestination points to it through its
 * AlertEventSubscriptionSubscriptionDestinations property.
 */
using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;


using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
	[Serializable]
	public class AlertEventSubscription:AlertEventSubscriptionGenerated
	{
		/// <summary>
		/// Adds no setup beyond the base constructor.
		/// </summary>
		public AlertEventSubscription(): base() {}
	}
}
