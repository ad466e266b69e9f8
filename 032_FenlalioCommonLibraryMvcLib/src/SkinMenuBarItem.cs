/*
 * Extends a menu bar item with a skin URL and a skin label, both given as value wrappers.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib {
    public class SkinMenuBarItem : MenuBarItem {


        public IValueWrapper<string> SkinUrl { get; set; }
        public IValueWrapper<string> SkinLabel { get; set; }
        
    }
}
