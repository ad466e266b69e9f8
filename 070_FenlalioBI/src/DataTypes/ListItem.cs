/*
 * Holds a text label paired with an enum value of any enum type, both changeable after
 * construction.
 */
using System;

namespace Fenlalio.BI.DataTypes
{
    public class ListItem
    {
        public String Label { get; set; }

        /// <summary>
        /// Typed as the base Enum, so items built from different enum types can share one list.
        /// </summary>
        public Enum Type { get; set; }

        public ListItem(String label, Enum type)
        {
            this.Label = label;
            this.Type = type;
        }
    }
}
