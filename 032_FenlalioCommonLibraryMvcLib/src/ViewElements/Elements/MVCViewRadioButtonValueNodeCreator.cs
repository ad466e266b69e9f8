using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
	/// <summary>
	/// Creator that create MVCViewRadioButtonItems based on data or ValueNodes
	/// </summary>
	/// <typeparam name="T">ValueNode type</typeparam>
	/// <typeparam name="MT">Model type</typeparam>
	public class MVCViewRadioButtonValueNodeCreator<T, MT> :
		MVCViewElementValueNodeCreator<T, MT, MVCViewRadioButton>
		where T : MVCModelValueNodeBase<MT>
		where MT : MVCModelBase
	{
		/// <summary>
		/// Creates a new creator that uses the specified delegate to create MVCViewRadioButtons
		/// </summary>
		/// <param name="optionCreator">Element creating delegate</param>
		public MVCViewRadioButtonValueNodeCreator(Func<T, MVCViewRadioButton> optionCreator)
			: base(optionCreator)
		{ }
	}
}
