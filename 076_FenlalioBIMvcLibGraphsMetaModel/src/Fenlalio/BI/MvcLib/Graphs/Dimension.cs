/*
 * Base of a dimension hierarchy where each node may hold a parent. Subclasses supply the label,
 * the drill-down test and the child list, and DrillDown ties the last two together.
 */
using System;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.BI.MvcLib.Graphs
{
    public abstract class Dimension
    {
        Dimension _parentDimension;

        public Dimension ParentDimension
        {
            get
            {
                return _parentDimension;
            }
        }

        public Dimension()
        {

        }

        /// <summary>
        /// Null is rejected, so a root dimension must use the parameterless constructor, which
        /// leaves ParentDimension null.
        /// </summary>
        public Dimension(Dimension parentDimension)
        {
            if (parentDimension == null)
            {
                throw new ArgumentNullException("parentDimension");
            }

            _parentDimension = parentDimension;
        }

        /// <summary>
        /// CanDrillDown is checked first, so DrillDownInternal runs only for dimensions that report
        /// they can drill down. Otherwise InvalidOperationException is thrown.
        /// </summary>
        public CustomList<Dimension> DrillDown()
        {
            if (!CanDrillDown())
            {
                throw new InvalidOperationException("This dimension cannot drill down!");
            }

            return DrillDownInternal();
        }

        /// <summary>
        /// Override this method to specify the dimension's label
        /// </summary>
        /// <returns>Returns the label of this dimension.</returns>
        public abstract string GetLabel();

        protected abstract CustomList<Dimension> DrillDownInternal();

        public abstract bool CanDrillDown();
    }
}
