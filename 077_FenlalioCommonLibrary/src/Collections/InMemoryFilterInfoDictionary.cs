using System;
using System.Collections.Generic;
using System.ServiceModel;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities.Common;
using log4net;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using Microsoft.Practices.EnterpriseLibrary.Caching.Expirations;
using System.Data.SqlClient;

namespace Fenlalio.CommonLibrary.Collections
{
	/// <summary>
	/// Maps a comparable key to the items filtered under it.
	/// </summary>
	[System.Serializable]
	public class InMemoryFilterInfoDictionary<T> : System.Collections.Generic.Dictionary<System.IComparable, Fenlalio.CommonLibrary.Collections.CustomList<T>>
	{
		/// <summary>
		/// Signals that further entities exist beyond those held in this dictionary.
		/// </summary>
		public bool HasMoreEntities
		{
			get;
			set;
		}
	}
}
