/*
 * Declares a public class with only an empty parameterless constructor, so it holds no data.
 */
using System.Security.Cryptography.X509Certificates;

namespace Fenlalio.BI.DataMartSection
{
    public class ColumnDefinition
    {
        public ColumnDefinition()
        {

        }
    }
}
