/*
 * Fills WinForms combo boxes with choices and builds tree nodes that carry an image key and an
 * optional tooltip. Both combo fillers append to the box's existing Items without clearing them,
 * then switch it to DropDownList so a user can only pick a listed entry.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Fenlalio.BI.Helpers
{
    public static class SubFormHelper
    {
        /// <summary>
        /// Adds the EnvironmentConfig objects themselves, so the text shown for each comes from its
        /// ToString.
        /// </summary>
        public static void FillComboWithEnvironments(ComboBox comboBox)
        {
            foreach (EnvironmentConfig config in ConfigurationHelper.Environments)
            {
                comboBox.Items.Add(config);
            }
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // Selects the first environment with Default set, in list order. If none has it,
            // FirstOrDefault gives null and nothing is selected.
            comboBox.SelectedItem = ConfigurationHelper.Environments.FirstOrDefault(inList => inList.Default);
        }

        public static void FillComboWithEnumeration(ComboBox comboBox, string[] enumNames, string selectedValue)
        {
            foreach (string name in enumNames)
            {
                comboBox.Items.Add(name);
            }
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // A null, empty or whitespace selectedValue leaves the current selection as it is.
            if (!String.IsNullOrWhiteSpace(selectedValue))
            {
                comboBox.SelectedItem = selectedValue;
            }
        }

        /// <summary>
        /// Uses tooltip as both the image key and the tooltip text. For example, ("Sales", "cube")
        /// gives a node showing "Sales" with image "cube" and tooltip "cube".
        /// </summary>
        public static TreeNode CreateTreeNode(string text, string tooltip)
        {
            TreeNode groupNode = new TreeNode(text);
            groupNode.ImageKey = tooltip;
            groupNode.SelectedImageKey = tooltip;
            // The image keys are always assigned, but the tooltip is set only when the text is not
            // blank.
            if (!string.IsNullOrWhiteSpace(tooltip))
            {
                groupNode.ToolTipText = tooltip;
            }
            return groupNode;
        }

        /// <summary>
        /// Takes the image key separately, so the image need not match the tooltip text.
        /// </summary>
        public static TreeNode CreateTreeNode(string text, string imageKey, string tooltip)
        {
            TreeNode groupNode = new TreeNode(text);
            groupNode.ImageKey = imageKey;
            groupNode.SelectedImageKey = imageKey;
            if (!string.IsNullOrWhiteSpace(tooltip))
            {
                groupNode.ToolTipText = tooltip;
            }
            return groupNode;
        }
    }
}
