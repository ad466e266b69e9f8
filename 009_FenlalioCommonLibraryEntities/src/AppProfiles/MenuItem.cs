using System;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    #region Entity Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem

    /// <summary>
    /// Use this class to extend the class functionality of MenuItem. The generated class file is overwritten on each generation.
    /// </summary>
	[Serializable]
    public class MenuItem : MenuItemGenerated
    {
        /// <summary>
        /// Exists only to chain to the base constructor; extensions belong in this partial subclass
        /// because the generated base is overwritten.
        /// </summary>
        public MenuItem()
            : base()
        {
        }

    }

    #endregion Entity Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem
}
