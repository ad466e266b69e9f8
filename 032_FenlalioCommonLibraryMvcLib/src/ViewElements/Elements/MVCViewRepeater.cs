/*
 * Renders a list without a wrapper tag of its own. The repeater asks its element creator for one
 * MVCViewRepeaterElement per displayed record, each element renders its items, and each item
 * renders its plain view elements. At every level the parent's base children are written first,
 * then the created children. Before each child renders, the parent pushes its Controller, ViewMode
 * and the teaser and resource-disable flags down to it. Paging is chosen through ActivePaginator,
 * which a creator can read to limit the range of records it builds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
	/// <summary>
	/// Renders a repeater that can repeat elements
	/// </summary>
	public class MVCViewRepeater : MVCViewElement, IMVCViewPaginatedElement
	{
		/// <summary>
		/// Paginators the repeater can switch between. The Paginators property returns this list
		/// itself, so callers register paginators by adding to it directly.
		/// </summary>
		private List<IMVCViewPaginator> _paginators = new List<IMVCViewPaginator>();

		private IMVCViewRepeaterElementsCreator _renderer;
		/// <summary>
		/// Explicit choice of paginator. While it is null, ActivePaginator falls back to the first
		/// registered paginator.
		/// </summary>
		private IMVCViewPaginator _activePaginator;

		public IMVCViewRepeaterElementsCreator ElementCreator
		{
			get { return _renderer; }
			set { _renderer = value; }
		}

		/// <summary>
		/// Gets a list of paginators (numbered, gradual bind) available to the repeater
		/// </summary>
		public List<IMVCViewPaginator> Paginators
		{
			get { return _paginators; }
		}

		/// <summary>
		/// Currently active paginator
		/// </summary>
		public IMVCViewPaginator ActivePaginator
		{
			// With no explicit choice and an empty Paginators list this returns null, and a
			// creator then treats the whole collection as one page.
			get { return _activePaginator ?? Paginators.FirstOrDefault(); }
			set { _activePaginator = value; }
		}

		public MVCViewLink ChangePaginatorStyleButton
		{
			get;
			set;
		}

		/// <summary>
		/// Picks the first registered paginator of the matching class. If none matches, Find
		/// returns null, so ActivePaginator falls back to the first paginator. Any other style
		/// leaves the current choice unchanged.
		/// </summary>
		public void SetCurrentPagingStyle(PaginatorStyleType style)
		{
			if (style == PaginatorStyleType.GRADUAL_BIND)
			{
				ActivePaginator = Paginators.Find(p => p is MVCViewGradualBindPaginator);
			}
			else if (style == PaginatorStyleType.NUMBERED)
			{
				ActivePaginator = Paginators.Find(p => p is MVCViewNumberedPaginator);
			}
		}

		/// <summary>
		/// Empty tag name. The empty WriteAttributes, ValidateTagName and RenderMarker overrides
		/// below add no attributes, check or marker either.
		/// </summary>
		protected override string TagName
		{
			get { return ""; }
		}

	

		/// <summary>
		/// Constructs a new repeater
		/// </summary>
		public MVCViewRepeater(string sentenceCode = null) : base(sentenceCode)
		{ }

		#region Render Methods

		protected override void WriteAttributes(HtmlTextWriter writer)
		{   }

		/// <summary>
		/// Created elements are written inside WriteChildren, so when HasChildren is false they are
		/// not rendered either.
		/// </summary>
		protected override void RenderInternal(HtmlTextWriter writer)
		{
			//Render children
			if (HasChildren)
			{
				WriteChildren(writer);
			}
		}

		/// <summary>
		/// Renders children 
		/// </summary>
		/// <param name="writer"></param>
		protected override void WriteChildren(HtmlTextWriter writer)
		{
			base.WriteChildren(writer);

			if (ElementCreator != null)
			{
				// The creator is called on every render, so the elements follow the
				// ActivePaginator range current at that moment.
				CustomList<MVCViewRepeaterElement> elements = ElementCreator.CreateElements(this);
				int idx = 1;

				//Render elements
				if (elements.Count > 0)
				{
					foreach (MVCViewRepeaterElement element in elements)
					{
						// Controller is copied only when set, and the teaser and disable flags are
						// only switched on, never cleared. An element that already has a flag
						// keeps it even when the repeater's flag is off. ViewMode, by contrast, is
						// always copied.
						if (Controller != null)
						{
							element.Controller = Controller;
						}
						if (UseTeaser == true)
						{
							element.UseTeaser = true;
						}
                        if (UseTeaserNotEnoughCredits == true)
                        {
                            element.UseTeaserNotEnoughCredits = true;
                        }
                        if (DisableByResource.GetValueOrDefault(false) == true)
                        {
                            element.DisableByResource = true;
                        }

						element.ViewMode = ViewMode;
						element.Render(writer);
						idx++;
					}
				}
			}
		}

		protected override void ValidateTagName()
		{ }

		protected override void RenderMarker(HtmlTextWriter writer)
		{ }

		#endregion
	}

	/// <summary>
	/// Represents a repeater element
	/// </summary>
	public class MVCViewRepeaterElement : MVCViewElement
	{
		private MVCViewRepeater _repeater;

		private int _itemIdx;

		private CustomList<MVCViewRepeaterElementItem> _items = new CustomList<MVCViewRepeaterElementItem>();

		public CustomList<MVCViewRepeaterElementItem> Items
		{
			get { return _items; }
		}

		/// <summary>
		/// Index of element
		/// </summary>
		public int ItemIdx
		{
			get { return _itemIdx; }
		}

		public MVCViewRepeater Repeater
		{
			get { return _repeater; }
		}

		protected override string TagName
		{
			get { return ""; }
		}

		protected override void RenderInternal(HtmlTextWriter writer)
		{ 
			//Render children
			if (HasChildren)
			{
				WriteChildren(writer);
			}
		}

		protected override void WriteAttributes(HtmlTextWriter writer)
		{ }

		/// <summary>
		/// Constructs a new element of specified repeater
		/// </summary>
		/// <param name="repeater">Repeater element</param>
		public MVCViewRepeaterElement(MVCViewRepeater repeater, int itemIdx, string sentenceCode = null)
			: base(sentenceCode)
		{
			if (repeater == null)
				throw new ArgumentNullException("repeater");

			_repeater = repeater;
			_itemIdx = itemIdx;

			// The Id is built once from the repeater's Id at construction; for example, repeater
			// Id "orders" with itemIdx 2 gives "orders_item2". A later change to the repeater's Id
			// is not reflected here.
			this.Id = string.Format("{0}_item{1}", _repeater.Id, itemIdx);
		}

		protected override void WriteChildren(HtmlTextWriter writer)
		{
			base.WriteChildren(writer);

			// Items render after the base children, in list order, with the same one-way
			// propagation of Controller and flags that the repeater uses.
			foreach (MVCViewRepeaterElementItem item in _items)
			{
				if (Controller != null)
				{
					item.Controller = Controller;
				}

				if (UseTeaser == true)
				{
					item.UseTeaser = true;
				}
                if (UseTeaserNotEnoughCredits == true)
                {
                    item.UseTeaserNotEnoughCredits = true;
                }
                if (DisableByResource.GetValueOrDefault(false) == true)
                {
                    item.DisableByResource = true;
                }

				item.ViewMode = ViewMode;
				item.Render(writer);
			}
		}

		/// <summary>
		/// Ensures repeater elements do not render tag name
		/// </summary>
		protected override void ValidateTagName()
		{ }
	}

	/// <summary>
	/// Represents a repeater element item
	/// </summary>
	public class MVCViewRepeaterElementItem : MVCViewElement
	{
		private MVCViewRepeaterElement _parentElement;
		/// <summary>
		/// Plain child elements of this item, rendered after the base children in WriteChildren.
		/// </summary>
		private MVCViewElementCollection _elements = new MVCViewElementCollection();

		public MVCViewRepeaterElementItem(MVCViewRepeaterElement parentElement, string sentenceCode = null)
			: base(sentenceCode)
		{
			if (parentElement == null)
				throw new ArgumentNullException("parentElement");

			_parentElement = parentElement;
		}

		public MVCViewElementCollection Elements
		{
			get { return _elements; }
		}

		protected override string TagName
		{
			get { return ""; }
		}

		protected override void RenderInternal(HtmlTextWriter writer)
		{
			//Render children
			if (HasChildren)
			{
				WriteChildren(writer);
			}
		}

		protected override void WriteAttributes(HtmlTextWriter writer)
		{ }

		protected override void WriteChildren(HtmlTextWriter writer)
		{
			base.WriteChildren(writer);

			foreach (MVCViewElement element in _elements)
			{
				//Propagate controller
				if (Controller != null)
				{
					element.Controller = Controller;
				}

				if (UseTeaser == true)
				{
					element.UseTeaser = true;
				}
                if (UseTeaserNotEnoughCredits == true)
                {
                    element.UseTeaserNotEnoughCredits = true;
                }
                if (DisableByResource.GetValueOrDefault(false) == true)
                {
                    element.DisableByResource = true;
                }

				// ViewMode is copied to every element unconditionally, so each element renders in
				// the item's mode whatever it was set to before.
				element.ViewMode = ViewMode;

				//Render element
				element.Render(writer);
			}
		}


		/// <summary>
		/// Ensures repeater elements do not render tag name
		/// </summary>
		protected override void ValidateTagName()
		{ }
	}
}
