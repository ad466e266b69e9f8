using System;
using System.Data.SqlClient;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
	/// <summary>
	/// A basic implementation of the <see cref="FenlalioPackageSenderGenerated"/> class is used so that in case no custom code exists
	/// the application would not break
	/// </summary>
	[Serializable()]
	public class FenlalioPackageSender : FenlalioPackageSenderGenerated
	{
		/// <summary>
		/// Only constructor; it adds nothing to the generated base, so every field default and rule
		/// comes from FenlalioPackageSenderGenerated.
		/// </summary>
		public FenlalioPackageSender()
			:
			base()
		{ }
	}
}
