using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
	/// <summary>
	/// Renders a group of radio buttons with a single radio button as the value holder. 
	/// Radio buttons are rendered inside div (horizontal rendering) or ul (vertical rendering) block.
	/// Use single instance of this element for RDBs inside single radio buttton group.
	/// </summary>
	public class MVCViewRadioButtonGroup : MVCViewCompositeElement<MVCViewRadioButton>, IMVCViewLabeledElement
	{
		private bool _displayVertical;
		private bool? _isEnabled = null;
		private bool? _isReadonly = null;
		private string _name;

		private IMVCViewElementCreator<MVCViewRadioButton> _itemCreator;

		/// <summary>
		/// Defaults to FALSE so binding happens unless a caller opts out. The setter keeps it
		/// non-null.
		/// </summary>
		private IValueWrapper<bool?> _avoidValueBinding = BooleanValueWrapper.FALSE;

		/// <summary>
		/// Constructor
		/// </summary>
		public MVCViewRadioButtonGroup(string sentenceCode = null)
			: base(sentenceCode)
		{ }

		/// <summary>
		/// Object that creates the RDB Items
		/// </summary>
		public IMVCViewElementCreator<MVCViewRadioButton> ItemCreator
		{
			get { return _itemCreator; }
			set { _itemCreator = value; }
		}

		/// <summary>
		/// Group name
		/// </summary>
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// Gets or sets layout direction of rdb group
		/// </summary>
		public bool DisplayVertical
		{
			get { return _displayVertical; }
			set { _displayVertical = value; }
		}

		protected override string DefaultCssClass
		{
			get { return "FenlalioRadioButtonGroup"; }
		}

		/// <summary>
		/// Vertical layout uses ul because WriteChildren wraps each button in li. Horizontal layout
		/// uses a div.
		/// </summary>
		protected override string TagName
		{
			get
			{
				if (DisplayVertical)
					return "ul";

				return "div";
			}
		}

		#region IMVCViewEnableElement Members

		/// <summary>
		/// Gets a value indicating whether element is greyed out and not usable
		/// </summary>
		public bool IsEnabled
		{
			get
			{
				// Precedence: explicit override, then the bound node's state, then true when
				// neither exists.
				bool result = true;
				INode node = ValueNode != null ? ValueNode() : null;

				//Overridden value
				if (_isEnabled.HasValue)
				{
					result = _isEnabled.Value;
				}
				//ValueNode from db
				else if (node != null)
				{
					result = node.IsEnabled;
				}

				return result;
			}
			set
			{
				_isEnabled = value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether element is readonly and not editable
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				return _isReadonly.HasValue ? _isReadonly.Value : false;
			}
			set
			{
				_isReadonly = value;
			}
		}

		#endregion

		#region Generic Element Properties

        /// <summary>
        /// Stops the value-binding from happening if set to true
        /// </summary>
        public virtual IValueWrapper<bool?> AvoidValueBinding
        {
            get { return _avoidValueBinding; }
            set
            {
                _avoidValueBinding = value ?? BooleanValueWrapper.FALSE;
            }
        }

		/// <summary>
		/// Sets the JS variable name that is set for all the child radio buttons<br />
		/// The variable name is assigned jQuery data to element<br />
		/// Example : input.data("varName",fenlalioCallbackFn)
		/// </summary>
		public string ContextVariableName
		{
			get;
			set;
		}

		#endregion

		#region MVCViewCompositeElement<MVCViewRadioButton> Members

		/// <summary>
		/// The client-side reader method differs per layout, so it must follow DisplayVertical.
		/// </summary>
		public override string GetFormValueJQueryMethod()
		{
			if (!DisplayVertical)
				return "rbGrpVal";
			else
				return "rbGrpVertVal";
		}

		/// <summary>
		/// Renders children elements
		/// </summary>
		/// <param name="writer">Tag writer</param>
		protected override void WriteChildren(HtmlTextWriter writer)
		{
			IValueNode ivn = null;
			ValidateAccessByServiceconfiguration();
			//Renders vertical radio buttons
			if (DisplayVertical == true)
			{
				// The star is shown only when the node reports a required attribute set to true. A
				// missing attribute counts as not required.
				bool appendStar = (ValueNode != null && (ivn = ValueNode() as IValueNode) != null && ivn.IsRequiredAttribute != null) ? ivn.IsRequiredAttribute.Value : false;

				//Opens tags for star if needed
				if (appendStar)
				{
					// When a star is shown, the li items are placed in a table cell so the star
					// can sit in a cell beside them.
					writer.Write("<table><tr><td>");
				}

				//Renders child elements
				foreach (MVCViewElement rdb in ChildElements)
				{
					//Renders with li wrapper
					writer.Write("<li>");
                    if(UseTeaser)
                    { 
                        rdb.UseTeaser = true;
                    }
                    if (UseTeaserNotEnoughCredits)
                    {
                        rdb.UseTeaserNotEnoughCredits = true;
                    }
					if(DisableByResource == true)
					{
						rdb.DisableByResource = true;
					}
					// Visibility is only passed down when it is true. A hidden or unset group
					// leaves each button's own visibility unchanged.
					if(IsVisible.HasValue) 
					{
						if(IsVisible.Value == true)
						{
							rdb.IsVisible = IsVisible;
						}
					}

					// Enabled and read-only state are always forced onto every child here,
					// regardless of what the creator set.
					if (rdb is MVCViewEnableElement)
					{
						((MVCViewEnableElement)rdb).IsEnabled = IsEnabled;
						((MVCViewEnableElement)rdb).IsReadOnly = IsReadOnly;
					}

					rdb.Render(writer);
					writer.Write("</li>");
				}

				if (appendStar)
				{
					writer.Write("</td>");
					writer.Write("<td>");
					writer.Write("<span style=\"color:red;margin-left:5px\">*</span>");
					writer.Write("</td>");
					writer.Write("</td></tr></table>");
				}

			}
			else
			{
				// The horizontal path relies on the base rendering and just appends the star after
				// the buttons.
				base.WriteChildren(writer);

				//Appends star for required radio button
				if (ValueNode != null && (ivn = ValueNode() as IValueNode) != null && ivn.IsRequiredAttribute != null && ivn.IsRequiredAttribute.Value)
				{
					writer.Write("<span style=\"color:red;margin-left:5px\">*</span>");
				}
			}
		}

		/// <summary>
		/// Renders radio button group
		/// </summary>
		/// <param name="writer">Tag writer</param>
		protected override void RenderInternal(HtmlTextWriter writer)
		{
			//Create new element collection
			if (ItemCreator != null)
			{
				// Children are rebuilt on every render so that repeated renders do not duplicate
				// buttons.
				if (ChildElements == null)
				{
					ChildElements = new MVCViewElementCollection<MVCViewRadioButton>();
				}

				//Clear radio buttons previously added
				ChildElements.Clear();

				// The handler is attached only while the creator adds items, and is removed in
				// finally even if the creator throws. Buttons added later therefore do not get ids
				// or names from the group.
				try
				{
					//Sets id, name and value node of each added radio button
					ChildElements.AddingItem += OnOptionAdded;

					ItemCreator.AddElements(ChildElements);

					//Propagate Controller, IsEnabled, OnChange information
					if (OnChange != null || OnClick != null)
					{
						// Controller, resource, enabled and teaser state are copied only when a
						// change or click handler exists. Without handlers, buttons keep whatever
						// the creator gave them.
						foreach (MVCViewRadioButton rdb in ChildElements)
						{
							rdb.Controller = Controller;
							rdb.DisableByResource = DisableByResource;
							rdb.InvisibleByResource = InvisibleByResource;
							rdb.IsEnabled = IsEnabled;
	                        rdb.UseTeaser = UseTeaser;
	                        rdb.UseTeaserNotEnoughCredits = UseTeaserNotEnoughCredits;

							//Append trigger
							if (OnChange != null)
							{
								// Handlers are cleared first so that repeated renders replace the
								// group's handlers rather than stacking them.
								rdb.OnChange.Clear();
								rdb.OnChange.AddRange(OnChange);
							}

							//Set OnClick
							if (OnClick != null)
							{
								rdb.OnClick.Clear();
								rdb.OnClick.AddRange(OnClick);
							}
						}
					}
				}
				finally
				{
					ChildElements.AddingItem -= OnOptionAdded;
				}
			}

			//Forward properties and event for each children element
			foreach (MVCViewRadioButton rdb in ChildElements)
			{
				// Runs for existing children even when there is no ItemCreator. It will fail if
				// ChildElements is still null at that point.
				rdb.AvoidValueBinding = AvoidValueBinding;

				//Forward context variable name to all children
				if (!string.IsNullOrEmpty(ContextVariableName))
				{
					rdb.Attributes[DATA_MODEL_PROPERTY_ATTRIBUTE] = ContextVariableName;
				}
			}

			//Render radio buttons
			base.RenderInternal(writer);
		}

		#endregion

		#region Events Handlers

		/// <summary>
		/// Ids follow the pattern "{group id}_{index}", for example "color_0" and "color_1". Name
		/// and value node are shared by every button so they form one bound group.
		/// </summary>
		protected void OnOptionAdded(CustomListEventArgs<MVCViewRadioButton> args)
		{
			//Sets id
			args.Item.Id = string.Format("{0}_{1}", Id, args.Index);

			//Sets name
			args.Item.Name = Name;

			//Sets the valueNode based on the IValueNode interface propagation
			args.Item.ValueNode = ValueNode;
		}

		#endregion

		/// <summary>
		/// Writes attributes for radio button group
		/// </summary>
		/// <param name="writer">Tag writer</param>
		protected override void WriteAttributes(HtmlTextWriter writer)
		{
			//Unconditionally writes id and class attributes
			WriteAttribute(HtmlTextWriterAttribute.Id, ClientId, writer);

			//Writes css class
			WriteAttribute(HtmlTextWriterAttribute.Class, CssClass, writer);

			//Writes context attribute
			if (!string.IsNullOrEmpty(ContextVariableName))
			{
				WriteAttribute(DATA_MODEL_PROPERTY_ATTRIBUTE, ContextVariableName, writer);
			}
		}

		public override void UpdateModelBinds()
		{
			// A group with no ValueNode delegate has no node, so no bind is added.
			IValueNode node = ValueNode != null ? ValueNode() as IValueNode : null;

			// Binds only when AvoidValueBinding explicitly holds false. A wrapper without a value
			// skips binding just as true does.
			if (node != null && AvoidValueBinding != null && AvoidValueBinding.HasValue && AvoidValueBinding.Value == false)
			{
				string elemName = MVCViewNamedElement.BINDED_ELEMENT_NAME_PREFIX + Controller.GetName(Name);

				Controller.UntypedModel.AddValueBind(elemName, node);
			}
		}


        public MVCViewLabel AssociatedLabel { get; set; }

	}
}
