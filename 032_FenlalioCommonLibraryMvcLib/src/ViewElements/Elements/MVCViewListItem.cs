/*
 * Composite element rendered as an li tag; apart from the tag name, all behaviour comes from the
 * composite base.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
	/// <summary>
    /// Елемент на клиентско-серверен списък.
    /// </summary>
    public class MVCViewListItem : MVCViewCompositeElement
	{
		public MVCViewListItem(string sentenceCode = null)
			: base(sentenceCode)
		{

		}

		protected override string TagName
		{
			get { return "li"; }
		}
	}
}
