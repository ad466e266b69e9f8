/*
 * Declares an internal class that has only an empty public constructor.
 */
using Fenlalio.CommonLibrary.DataTypes;
using Fenlalio.CommonLibrary.Helpers;
using System.Data.SqlClient;

namespace Fenlalio.CommonLibrary.Entities
{
    class ChildEntity 
    {
        public ChildEntity()
        {
        }
    }

}
