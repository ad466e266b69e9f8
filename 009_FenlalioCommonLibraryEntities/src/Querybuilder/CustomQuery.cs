/*
 * Declares the serializable CustomQuery entity, which adds only a parameterless constructor to
 * CustomQueryGenerated.
 */
using System; 
namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    [Serializable]
    public class CustomQuery : CustomQueryGenerated
    {
        public CustomQuery() : base() { }
    }

}
