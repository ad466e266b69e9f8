/*
 * Declares the abstract generated base of a value node wrapping one
 * XadesProceedWithOtherValidationModel on MVCModelValueNodeBase. The model-taking constructor
 * hands its argument to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable]
	public abstract class XadesProceedWithOtherValidationModelValueNodeGenerated : MVCModelValueNodeBase<XadesProceedWithOtherValidationModel>
	{
        public XadesProceedWithOtherValidationModelValueNodeGenerated() { }
        public XadesProceedWithOtherValidationModelValueNodeGenerated(XadesProceedWithOtherValidationModel value) : base(value) { }
	}
}
