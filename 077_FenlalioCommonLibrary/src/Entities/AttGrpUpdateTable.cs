using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Update tablosunu toplutan veri tabanına girmemizi sağlayan arayüz
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class AttGrpUpdateTable<T> : List<T> where T : PersistableAttributeGroup

    {
        /// <summary>
        /// default constructor
        /// </summary>
        public AttGrpUpdateTable() : base()
        {
        }

        /// <summary>
        /// Intenal Enumerable cast constructor
        /// </summary>
        /// <param name="list"></param>
        public AttGrpUpdateTable(IEnumerable<T> list) : base(list)
        {
        }

    }

}
