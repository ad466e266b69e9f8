/*
 * The concrete certificate error page model. It passes the optional initial action and perspective
 * to the generated base, which supplies defaults when they are null.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable()]
public class CertificateErrorPageModel
	: CertificateErrorPageModelGenerated
{
   public CertificateErrorPageModel(CertificateErrorPageInitActionEnum? initAction, CertificateErrorPagePerspectiveEnum? initPerspective)
	:base(initAction,initPerspective)
	 {}
}
}
