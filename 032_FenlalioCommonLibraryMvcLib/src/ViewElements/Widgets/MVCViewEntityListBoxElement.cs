/*
 * Represents one row of the entity list box as a tagless container: it writes its base children
 * and then each of its Items in order, without any wrapping element or attributes. The Id is built
 * from the owning list box's Id and the row index, so "list1" with index 3 gives "list1_item3".
 */
using System;
using System.Web.UI;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
	public class MVCViewEntityListBoxElement : MVCViewElement
	{
        private CustomList<MVCViewEntityListBoxElementItem> _items = new CustomList<MVCViewEntityListBoxElementItem>();
        private MVCViewEntityListBox _entityListBox = null;
        private int _itemIdx = -1;

        public CustomList<MVCViewEntityListBoxElementItem> Items
        {
            get { return _items; }
        }

        public int ItemIdx
        {
            get { return _itemIdx; }
        }

        public MVCViewEntityListBox EntityListBox
        {
            get { return _entityListBox; }
        }

        /// <summary>
        /// An empty tag name is paired with the empty ValidateTagName override and with
        /// RenderInternal, which writes only the children, so no enclosing tag is emitted.
        /// </summary>
        protected override string TagName
        {
            get { return ""; }
        }

		public MVCViewEntityListBoxElement(MVCViewEntityListBox entityListBox, int itemIdx, string sentenceCode = null) : base(sentenceCode)
		{
            if (entityListBox == null)
            {
                // A list box is required because its Id is read to build this row's Id.
                throw new ArgumentNullException("entityListBox");
            }
            this._entityListBox = entityListBox;
            this._itemIdx = itemIdx;
            this.Id = string.Format("{0}_item{1}", _entityListBox.Id, itemIdx);
		}

        /// <summary>
        /// Items are written from WriteChildren, so nothing at all, Items included, is output
        /// unless HasChildren reports true.
        /// </summary>
        protected override void RenderInternal(HtmlTextWriter writer)
        {
            if (this.HasChildren)
            {
                WriteChildren(writer);
            }
        }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
        }
		
		protected override void WriteChildren(HtmlTextWriter writer)
		{
			base.WriteChildren(writer);
            foreach (MVCViewEntityListBoxElementItem element in _items)
            {
                element.Render(writer);
            }
		}

        protected override void ValidateTagName()
        {
        }
	}
}
