using System;
using System.Web;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
	/// <summary>
	/// Renders a RadioButton input element
	/// </summary>
	public class MVCViewRadioButton : MVCViewInputElement
	{
		/// <summary>
		/// Null means no explicit override, so Checked is derived from the bound value node. Any
		/// assigned value, including false, wins over the node.
		/// </summary>
		private bool? _checked = null;
		private IValueWrapper<string> _value;
		private IValueWrapper<string> _text;

		/// <summary>
		/// Constructor
		/// </summary>
		public MVCViewRadioButton(string setencecode = null)
			: base(setencecode)
		{ }
		
		/// <summary>
		/// Gets or sets text displayed along the actual radio button
		/// </summary>
		public IValueWrapper<string> Text
		{
			get { return _text; }
			set { _text = value; }
		}

		/// <summary>
		/// Gets or sets radio button value
		/// </summary>
		public IValueWrapper<string> Value
		{
			get { return _value; }
			set { _value = value; }
		}

		/// <summary>
		/// Gets or sets radio button checked state
		/// </summary>
		public bool Checked
		{
			// Resolution order: explicit override first, then a string node, then a boolean node,
			// then any other node's ToString. With no value node at all the result is false.
			get
			{
				bool result = false;

				//value "overridden"
				if (_checked.HasValue)
				{
					result = _checked.Value;
				}
				else
				{
					//StringValueNode
					if (ValueNode != null && ValueNode() is StringValueNode)
					{
						var strValueNode = ValueNode() as StringValueNode;
						// A string node with no value is never checked. The match against
						// Value.Value is case-sensitive, so "Yes" does not check a button whose
						// value is "yes".
						result = strValueNode.HasValue ? strValueNode.Value.Equals(Value.Value) : false;
					}
					//BooleanValueNode
					else if (ValueNode != null && ValueNode() is BooleanValueNode)
					{
						var boolValueNode = ValueNode() as BooleanValueNode;
						// Only a node holding true can check a button here. A node holding false
						// leaves every button unchecked on this path, so a "false" button relies
						// on the explicit Checked override (as the boolean creator sets it).
						result = boolValueNode.HasValue && (boolValueNode.Value == true)
							? boolValueNode.Value.Value.ToString().Equals(Value.Value, StringComparison.OrdinalIgnoreCase) : false;
					}
					//Object
					else if (ValueNode != null)
					{
						// Fallback for other node types: compares the node's string form with the
						// button value. It reads Value.Value without a null check, so Value must
						// be set whenever a node of this kind is bound.
						result = string.Equals(ValueNode().ToString(), Value.Value.ToString());
					}

				}

				return result;
			}
			set
			{
				_checked = value;
			}
		}

		/// <summary>
		/// Write attributes to HtmlTextWriter for RadioButton
		/// </summary>
		/// <param name="writer">Tag writer</param>
		protected override void WriteAttributes(HtmlTextWriter writer)
		{
			base.WriteAttributes(writer);

			//Writes type=radio attribute
			WriteAttribute(HtmlTextWriterAttribute.Type, "radio", writer);

			//Writes value attribute
			if (Value != null && Value.HasValue)
			{
				WriteAttribute(HtmlTextWriterAttribute.Value, Value.Value, writer);
			}

			//If checked writes checked = checked attribute
			if (Checked)
			{
				WriteAttribute(HtmlTextWriterAttribute.Checked, "checked", writer);
			}
		}

		/// <summary>
		/// Renders radio button associated label with text and DOM ref.
		/// </summary>
		/// <param name="writer">Tag writer</param>
		protected override void RenderInternal(HtmlTextWriter writer)
		{
			//Render input
			base.RenderInternal(writer);

			//Render label on radio button if present
			if (Text != null && Text.HasValue)
			{
				// An empty attribute string still leaves a stray space in the label tag, which
				// HTML tolerates.
				string sentenceCodeAttribute = SentenceCode != null ? "data-sentencecode=\"" + HttpUtility.HtmlAttributeEncode(SentenceCode) + "\"" : string.Empty;

				if (Title != null && Title.HasValue)
				{
					writer.Write(string.Format("<label {0} for =\"{1}\" title =\"{2}\">{3}</label>", sentenceCodeAttribute, HttpUtility.HtmlAttributeEncode(ClientId), HttpUtility.HtmlAttributeEncode(Title.Value), HttpUtility.HtmlEncode(Text.Value)));
				}
				else
				{
					writer.Write(string.Format("<label {0} for =\"{1}\">{2}</label>", sentenceCodeAttribute, HttpUtility.HtmlAttributeEncode(ClientId), HttpUtility.HtmlEncode(Text.Value)));
				}
			}
		}

		/// <summary>
		/// Renders name attribute for radio button
		/// </summary>
		/// <param name="writer">Tag writer</param>
		protected override void RenderName(HtmlTextWriter writer)
		{
			// Writes ClientName as the name attribute. Buttons in one group share a name, which is
			// what makes the browser keep at most one of them selected.
			WriteAttribute(HtmlTextWriterAttribute.Name, ClientName, writer);
		}
	}
}
