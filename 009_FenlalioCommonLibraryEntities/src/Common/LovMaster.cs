using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using System.Transactions;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// Initial implementation of LovMaster. This class should be edited as required.
	/// </summary>
	[Serializable]
	public class LovMaster : LovMasterGenerated
	{
		/// <summary>
		/// Instance constructor.
		/// </summary>
		public LovMaster()
			:base()
		{
		}
	}
}
