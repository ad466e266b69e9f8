/*
 * The content item entity model's generated base creates the Name, Description, Code,
 * multi-language HTMLCode and DefaultLanguage child nodes. Its validator reports Name,
 * Description, Code and HTMLCode when they have no value.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Newtonsoft.Json;
    using System;
    using System.Xml.Serialization;


    public partial class ContentItemModel : ContentItemModelGenerated
    {
    }
    
    public partial class ContentItemModelValueNode : ContentItemModelValueNodeGenerated
    {
        public ContentItemModelValueNode()
        {
        }
        
        /// <summary>
        /// Wraps an existing content item, for example one made by Clone(true), which keeps every
        /// value but gets a new random Id.
        /// </summary>
        public ContentItemModelValueNode(ContentItemModel value) : 
                base(value)
        {
        }
    }
    
    public partial class ContentItemModelCollection : ContentItemModelCollectionGenerated
    {
    }
    
    public partial class ContentItemModelValueNodeCollectionValueNode : ContentItemModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    public partial class ContentItemModelValidator : ContentItemModelValidatorGenerated
    {
    }
}
