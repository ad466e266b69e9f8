// Stand-in for the CodeMadeSimple test helpers (not served): times methods against each other and
// writes the timings; only the members this project calls.
using System;
using System.Diagnostics;
using System.IO;

namespace CodeMadeSimple.Common.Tests
{
    public static class OptimizationHelper
    {
        /// <summary>
        /// Runs each method warmupCount times, then, for each of setCount sets, times repCount
        /// runs of each method and writes one line per method to textWriter.
        /// </summary>
        public static void CompareMethods(int warmupCount, int setCount, int repCount, TextWriter textWriter, params Func<object>[] methods)
        {
            foreach (var method in methods)
            {
                for (int i = 0; i < warmupCount; i++)
                {
                    method();
                }
            }

            for (int set = 0; set < setCount; set++)
            {
                textWriter.WriteLine("Set " + set);
                foreach (var method in methods)
                {
                    Stopwatch sw = Stopwatch.StartNew();
                    for (int rep = 0; rep < repCount; rep++)
                    {
                        method();
                    }
                    sw.Stop();
                    textWriter.WriteLine("{0} runs of {1} took {2} ticks ({3} ms)", repCount, method.Method.Name, sw.ElapsedTicks, sw.ElapsedMilliseconds);
                }
            }
        }
    }
}
