using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
	/// <summary>
	/// Creator that creates MVCViewObjectLinks based on data or ValueNodes
	/// </summary>
	/// <typeparam name="T">ValueNode type</typeparam>
	/// <typeparam name="MT">Model type</typeparam>
	public class MVCViewObjectLinkValueNodeCollectionCreator<T, MT> :
		MVCViewElementValueNodeCollectionCreator<T, MT, MVCViewObjectLink>
		where T : MVCModelValueNodeBase<MT>
		where MT : MVCModelBase
	{
		/// <summary>
		/// Pairs the collection value node with a per-item creator. All creation logic lives in the
		/// base collection creator; this type only fixes the element type to MVCViewObjectLink.
		/// </summary>
		public MVCViewObjectLinkValueNodeCollectionCreator(MVCModelValueNodeCollectionBase<T, MT> valueNode, MVCViewElementValueNodeCreator<T, MT, MVCViewObjectLink> itemCreator)
			: base(valueNode, itemCreator)
		{ }
	}
}
