// ReSharper disable once CheckNamespace
namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    [System.Serializable]
    public class DynamicPageArea : DynamicPageAreaGenerated
    {
        /// <summary>
        /// Adds no members of its own; it marks the generated entity serializable and keeps a
        /// public parameterless constructor.
        /// </summary>
        public DynamicPageArea()
            : base()
        {
        }
    }
}
