/*
 * Contract for resolving a service instance by its type parameter.
 */
namespace Fenlalio.CommonLibrary.AOP
{
  public interface IServiceLocator
  {
    T GetService<T>();
  }
}
