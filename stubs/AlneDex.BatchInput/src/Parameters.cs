// Stand-in for the AlneDex BatchInput common parameter types: a named parameter of a batch input
// run, typed by its value type, and the user-code and company-code parameters the engine fills
// itself. Only the members this project uses.
namespace AlneDex.BatchInput.Common.Interfaces
{
    public interface IBatchInputParameter
    {
        string Name { get; }
    }
}

namespace AlneDex.BatchInput.Common.Parameters
{
    using AlneDex.BatchInput.Common.Interfaces;

    /// <summary>A parameter whose value is of type T.</summary>
    public class BatchInputParameter<T> : IBatchInputParameter
    {
        public string Name { get; set; }
    }

    /// <summary>The current user's code, filled by the engine.</summary>
    public class UserCodeBatchInputParameter : IBatchInputParameter
    {
        public string Name { get; set; }
    }

    /// <summary>The current company's code, filled by the engine.</summary>
    public class CompanyCodeBatchInputParameter : IBatchInputParameter
    {
        public string Name { get; set; }
    }
}
