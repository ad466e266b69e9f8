using System;
using System.Data.Common;

using System.Transactions;
using Fenlalio.CommonLibrary.Entities;

using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// A concrete entity that extends an abstract (generated) natural
	/// entity class.
	/// </summary>
	[Serializable]
	public class MoreInfo : MoreInfoGenerated
	{
		#region Constructors
		/// <summary>
		/// Default Constructor for Business Entity
		/// </summary>
		public MoreInfo()
		{
		}
		#endregion
	}
}
