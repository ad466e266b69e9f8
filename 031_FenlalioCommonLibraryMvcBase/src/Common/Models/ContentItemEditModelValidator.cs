/*
 * Concrete validator for ContentItemEditModel, installed by the edit model's constructor; its
 * checks come unchanged from ContentItemEditModelValidatorGenerated.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class ContentItemEditModelValidator : Generated.ContentItemEditModelValidatorGenerated
    {
        public ContentItemEditModelValidator()
        {
            
        }

    }
}
