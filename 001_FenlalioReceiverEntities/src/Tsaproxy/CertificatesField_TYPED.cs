using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using System.CodeDom.Compiler;

namespace Fenlalio.Receiver.Entities.Tsaproxy
{
	/// <summary>
	///  The CertificatesField code generated entity - when defining custom logic, no changes in CertificatesField are needed. Always define all custom logic as methods and properties in the CertificatesField class!
	/// </summary>
	[Serializable]
	public partial class CertificatesField : CertificatesFieldGenerated
	{
		/// <summary>
		/// Clone creates copies through this parameterless constructor, so it must stay. Put custom
		/// logic in this class, not in the generated base.
		/// </summary>
		public CertificatesField()
		{
		}
	}
	
}
