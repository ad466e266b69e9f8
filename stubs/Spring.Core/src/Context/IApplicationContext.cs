// Stand-in for Spring.NET (not served on NuGet): a small working object container; only the members this project calls.
namespace Spring.Context
{
    public interface IApplicationContext
    {
        string Name { get; }

        bool ContainsObject(string name);

        object GetObject(string name);
    }
}
