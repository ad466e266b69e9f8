/*
 * Serializable collection of IExecutionPointModelValueNode items over IExecutionPointModel values,
 * inheriting all behaviour from its generic base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;

	[Serializable]
	public class IExecutionPointModelValueNodeCollection : MVCModelValueNodeCollectionBase<IExecutionPointModelValueNode, IExecutionPointModel>
	{
	}
}
