/*
 * Password text box. InputType returns PasswordInputType, and the value attribute comes from Value
 * when present. When disabled, the content is six asterisks instead of the value. WriteChildren
 * does not call the base, so no base children are written.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
	public class MVCViewPassword : MVCViewTextBox
	{
		#region Constructors

		public MVCViewPassword(string setencecode = null) : base(setencecode)
		{
		}

		#endregion

		#region Protected Method

		protected override string InputType
		{
			get
			{
				return PasswordInputType;
			}
		}

		protected override void WriteAttributes(HtmlTextWriter writer)
		{
			base.WriteAttributes(writer);

			if (Value != null && Value.HasValue)
			{
				WriteAttribute(HtmlTextWriterAttribute.Value, Value.Value, writer);
			}

		}

		/// <summary>
		/// The asterisks appear only when the box is disabled and a value exists. Their fixed count
		/// hides the real length.
		/// </summary>
		protected override void WriteChildren(HtmlTextWriter writer)
		{
			if (!IsEnabled && Value != null && Value.HasValue)
			{
				writer.Write("******");
			}

		}
		#endregion


	}
}
