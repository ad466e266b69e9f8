using System;

using System.CodeDom.Compiler;
using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.Common;


namespace Fenlalio.CommonLibrary.Entities.Certificatekb
{
	/// <summary>
	/// BusinessCertificate entity<br />
	/// <br />
	/// This file and any part of it may be re-generated at any time through the Mda Studio tool!
	/// Please do not rename this file and its containing class as this might cause your code to not function properly.
	/// Please code your business logic into the partial classes of the entities.
	/// </summary>
	/// 
	[Serializable]
	public class BusinessCertificate : BusinessCertificateGenerated
	{
		/// <summary>
		/// Adds no members of its own; all fields and persistence behaviour come from the
		/// BusinessCertificateGenerated base class.
		/// </summary>
		public BusinessCertificate() : base()
		{
		}
	}
}
