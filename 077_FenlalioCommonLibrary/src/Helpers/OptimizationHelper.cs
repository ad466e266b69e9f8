/*
 * Times delegates against each other by calling each one repeatedly and writing the elapsed ticks,
 * milliseconds and seconds to a text writer. Every method is first run for warm-up calls that are
 * not timed. Then, for each set, every method is timed over the repetition count in the order
 * given.
 */
namespace Fenlalio.CommonLibrary.Helpers
{
    using System;
    using System.Diagnostics;
    using System.IO;

    public class OptimizationHelper
    {
        public static void CompareMethods(params Func<object>[] methods)
        {
            // Defaults: 3 warm-up calls per method, 3 sets, 1000 repetitions each, written to the
            // console.
            CompareMethods(3, 3, 1000, Console.Out, Environment.NewLine, methods);
        }

        public static void CompareMethods(int warmupCount, int setCount, int repCount, TextWriter textWriter, string newLine, params Func<object>[] methods)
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
                // The extra newLine appended to WriteLine output leaves a blank line after each
                // header line.
                textWriter.WriteLine("=====================================================================" + newLine);
                textWriter.WriteLine("Set" + set + newLine);
                textWriter.WriteLine("---------------------------------------------------------------------" + newLine);
                foreach (var method in methods)
                {
                    Stopwatch sw = Stopwatch.StartNew();
                    for (int rep = 0; rep < repCount; rep++)
                        method();
                    sw.Stop();
                    // The reported name comes from the delegate's target method, so a lambda shows
                    // its compiler-generated method name.
                    textWriter.WriteLine(string.Format("{0}  iteration of {1}  took: [{2}] ticks] ie [{3} ms] ie [{4} s]", repCount, method.Method.Name, sw.ElapsedTicks, sw.ElapsedMilliseconds, sw.Elapsed.TotalSeconds));
                }
            }

        }
    }
}
