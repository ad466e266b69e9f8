/*
 * Holds one company's series result as column names plus row arrays; Values starts as an empty
 * list.
 */
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.BI.MvcLib.RestAPI
{
    public class EntityWrapper
    {
        public string CompanyCode;
        public string[] Columns;
        public CustomList<object[]> Values = new CustomList<object[]>();

        public EntityWrapper(string companyCode)
        {
            this.CompanyCode = companyCode;
        }
    }
}
