/*
 * Declares a serializable concrete entity that takes all its members from
 * OpportunitiesDigestGenerated and adds only a public parameterless constructor.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
	using System;
	using System.Xml.Schema;
	using System.Data.Common;
	using System.Transactions;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Serialization;
	
	[Serializable]
	public class OpportunitiesDigest : OpportunitiesDigestGenerated
	{
		/// <summary>
		/// Only forwards to the base constructor and sets no state of its own.
		/// </summary>
		public OpportunitiesDigest() : base()
		{
		}
    }  //end class OpportunitiesDigest
}  //end namespace Fenlalio.CommonLibrary.Entities.Communications
