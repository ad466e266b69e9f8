/*
 * Keys naming the entries kept in a bag such as SubSessionBag, which is a dictionary keyed by
 * these values.
 */
namespace Fenlalio.CommonLibrary.Common
{
  using System.Web;

  /// <summary>
  /// Represents models bag
  /// </summary>
  public enum BagValueKey
  {
    ControllerMode,
    ModelEntity,
    RepositoryContext,
    TransferObject,
    NavigatedPages,
    Messages,
    SiteConfigurationName,
    ViewName,
    UserContext,
    ControllerType,
    Language,
    OriginalSkinCode
  }
}
