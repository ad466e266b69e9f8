/*
 * Declares the abstract generated base for a value node holding a collection of
 * XadesProceedWithOtherValidationModelValueNode items. It is built on
 * MVCModelValueNodeCollectionBase rather than the entity variant used by the ViewModel types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
	public abstract class XadesProceedWithOtherValidationModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<XadesProceedWithOtherValidationModelValueNode, XadesProceedWithOtherValidationModel>
	{
        protected XadesProceedWithOtherValidationModelValueNodeCollectionValueNodeGenerated() { }
	}
}
