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
        /// Backing field for Count.
        /// </summary>
        private Int32 _count;

        /// <summary>
        /// Backing field for VersionNumber.
        /// </summary>
        private int _versionNumber;

        /// <summary> Determines how many entities the association has. </summary>
        public Int32 Count
        {
            get { return _count; }
            set { _count = value; }
        }
        
        /// <summary> Version Number </summary>
        /// <remarks>
        /// Version number of the product. This property is stored separately from the association Count property.
        /// When doing Replacements the VersionNumber and Count should be equal.
        /// </remarks>
        public int VersionNumber
        {
            get { return _versionNumber; }
            set { _versionNumber = value; }
        }
    }
}
