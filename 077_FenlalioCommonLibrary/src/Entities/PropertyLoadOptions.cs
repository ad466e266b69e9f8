/*
 * Load options for one named property, extending the options container.
 */
namespace Fenlalio.CommonLibrary.Entities
{
    public class PropertyLoadOptions : PropertyLoadOptionsContainer
    {
        public string PropertyName
        {
            get;
            set;
        }
    }
}
