using System;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
	/// <summary>
	/// Encapsulates a localized/multi-language string value node, as compared with a simple string value
	/// </summary>
	[Serializable]
	public class LocalizedStringValueNode : StringValueNode
	{
		/// <summary>
		/// Holds the culture display name by default, but whatever name is passed to the
		/// three-argument constructor.
		/// </summary>
		private string _language;

		public LocalizedStringValueNode()
			: base()
		{
			//by default gets the currently cultural string
			_language = MvcCultureHelper.Current.DisplayName;
		}

		public LocalizedStringValueNode(string value)
			: base(value)
		{
			//by default gets the currently cultural string
			_language = MvcCultureHelper.Current.DisplayName;
		}

		public LocalizedStringValueNode(string value, string language)
			: base(value)
		{
			_language = language;
		}

		/// <summary>
		/// The culture/language of the specific string
		/// </summary>
		public string Language
		{
			get
			{
				return _language;
			}
		}
	}
}
