using System;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
	/// <summary>
	/// Creator that create MVCViewObjectLinks based on data or ValueNodes
	/// </summary>
	/// <typeparam name="T">ValueNode type</typeparam>
	/// <typeparam name="MT">Model type</typeparam>
	public class MVCViewObjectLinkValueNodeCreator<T, MT> :
		MVCViewElementValueNodeCreator<T, MT, MVCViewObjectLink>
		where T : MVCModelValueNodeBase<MT>
		where MT : MVCModelBase
	{
		/// <summary>
		/// Creates a new creator that uses the specified delegate to create MVCViewObjectLinks
		/// </summary>
		/// <param name="optionCreator">Element creating delegate</param>
		public MVCViewObjectLinkValueNodeCreator(Func<T, MVCViewObjectLink> optionCreator)
			: base(optionCreator)
		{ }
	}
}
