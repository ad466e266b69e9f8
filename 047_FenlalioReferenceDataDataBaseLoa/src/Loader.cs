/*
 * Runs Execute on one AlneDexDBLoader inside a using block, which disposes it even if Execute
 * throws.
 */
using Fenlalio.ReferenceData.DataBase.Loader;


namespace Fenlalio.ReferenceData.DataBase.Loader
{
    class Loader
    {
        static void Main(string[] args)
        {
            using (AlneDexDBLoader alneDexDBLoader = new AlneDexDBLoader() )
            {
                alneDexDBLoader.Execute();
            }
        }
    }
}
