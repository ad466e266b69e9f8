/*
 * Concrete XadesProceedWithOtherValidationModel that forwards both nullable settings to its
 * generated base. Passing null leaves InitAction reading as Index and CurrentPerspective as
 * Default.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[System.Serializable]
	public class XadesProceedWithOtherValidationModel: Generated.XadesProceedWithOtherValidationModelGenerated
	{
		public XadesProceedWithOtherValidationModel(
			System.Nullable<XadesProceedWithOtherValidationInitActionEnum> initAction,
			System.Nullable<XadesProceedWithOtherValidationPerspectiveEnum> initPerspective
			)
			: base(
			initAction,
			initPerspective)
		{ 
		}

	}
}
