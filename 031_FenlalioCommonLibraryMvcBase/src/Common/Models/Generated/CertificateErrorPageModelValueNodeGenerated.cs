/*
 * An abstract generated base for a value node carrying one certificate error page model. It has an
 * empty constructor and one that takes the model, and both forward to the MVC model value node
 * base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable()]
	public abstract class CertificateErrorPageModelValueNodeGenerated : MVCModelValueNodeBase<CertificateErrorPageModel>
	{   
		#region constructors
        public CertificateErrorPageModelValueNodeGenerated()
            : base()
        {

        }

		public CertificateErrorPageModelValueNodeGenerated(CertificateErrorPageModel value)
			: base(value)
		{

		}
		#endregion
	}
}
