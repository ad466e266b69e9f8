using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
	/// <summary>
	/// Creator that creates MVCViewRadioButtons based on data or ValueNodes
	/// </summary>
	/// <typeparam name="T">ValueNode type</typeparam>
	/// <typeparam name="MT">Model type</typeparam>
	public class MVCViewRadioButtonValueNodeCollectionCreator<T, MT> :
		MVCViewElementValueNodeCollectionCreator<T, MT, MVCViewRadioButton>
		where T : MVCModelValueNodeBase<MT>
		where MT : MVCModelBase
	{
		/// <summary>
		/// Fixes the element type to MVCViewRadioButton and leaves all item creation to the base
		/// collection creator.
		/// </summary>
		public MVCViewRadioButtonValueNodeCollectionCreator(MVCModelValueNodeCollectionBase<T, MT> valueNode, MVCViewElementValueNodeCreator<T, MT, MVCViewRadioButton> itemCreator)
			: base(valueNode, itemCreator)
		{ }
	}
}
