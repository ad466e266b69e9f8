/*
 * Declares a node collection of AccessErrorPageModel items as a concrete class over a generated
 * abstract base built on NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.IO.Compression;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	/// <summary>
	/// Model definition class Node;
	/// </summary>
	[Serializable]
	public class AccessErrorPageModelCollection : AccessErrorPageModelCollectionGenerated
	{
		#region Operations
		#endregion
	}    
}

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	/// <summary>
	/// Adds no members to NodeBase&lt;AccessErrorPageModel&gt;.
	/// </summary>
	[Serializable]
	public abstract class AccessErrorPageModelCollectionGenerated : NodeBase<AccessErrorPageModel>
	{
	}
}
