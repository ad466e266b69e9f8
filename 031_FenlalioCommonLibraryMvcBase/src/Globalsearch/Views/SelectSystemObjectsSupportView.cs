/*
 * Extends its generated base type without adding members; construction passes straight to the base
 * constructor.
 */
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Views.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Views
{
    public class SelectSystemObjectsSupportView :
        SelectSystemObjectsSupportViewGenerated
    {
        /// <summary>
        /// The empty body means all setup happens in the base constructor.
        /// </summary>
        public SelectSystemObjectsSupportView() : base()
        {
           
        }
    }
}
