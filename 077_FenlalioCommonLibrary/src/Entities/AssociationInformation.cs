using System;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary> 
    /// Information that you need when saving associations. 
    /// </summary>
    /// <remarks>
    /// This is the information used when creating new Associations. Providing the count and the version number.
    /// When doing Replacements the VersionNumber and Count should be equal.
    /// </remarks>
    public class AssociationInformation
    {
        /// <summary>
        /// Count and VersionNumber share this one field, so setting either sets both.
        /// </summary>
        private Int32 _count;

        /// <summary> Determines how many entities the association has. </summary>
        public Int32 Count
        {
            get { return _count; }
            set { _count = value; }
        }
        
        /// <summary> Version Number </summary>
        /// <remarks>
        /// Version number of the product. This property follows the association Count property exactly.
        /// When doing Replacements the VersionNumber and Count should be equal.
        /// </remarks>
        public int VersionNumber
        {
            get { return _count; }
            set { _count = value; }
        }
    }
}
