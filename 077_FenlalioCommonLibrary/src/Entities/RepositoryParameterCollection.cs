/*
 * Collects the parameters for one procedure call and derives a hash string from them. The Add
 * helpers build parameters with size -1 and the default source version. The add and remove hooks
 * keep a reference to the parameter named Id. GetParameterCollectionHashCode turns the procedure
 * name plus every parameter name and value into an MD5 digest in Base64.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities
{
    public class RepositoryParameterCollection : CustomList<RepositoryParameter>
    {
        private RepositoryParameter _idParameter;

        public RepositoryParameter IdParameter
        {
            get
            {
                return _idParameter;
            }
        }

        public RepositoryParameter AddInParameter(string name, System.Data.DbType type, object value)
        {
            return this.Add(name, type, value, System.Data.ParameterDirection.Input);
        }

        public RepositoryParameter AddOutParameter(string name, System.Data.DbType type, object value)
        {
            return this.Add(name, type, value, System.Data.ParameterDirection.Output);
        }

        public RepositoryParameter Add(string name, System.Data.DbType type, object value, System.Data.ParameterDirection direction)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }
            RepositoryParameter parameter = new RepositoryParameter();
            parameter.ParameterName = name;
            parameter.DbType = type;
            parameter.Value = value;
            parameter.Size = -1;
            parameter.SourceVersion = System.Data.DataRowVersion.Default;
            parameter.Direction = direction;
            Add(parameter);
            return parameter;
        }

        protected override void OnAddedItem(RepositoryParameter item, int idx)
        {
            base.OnAddedItem(item, idx);
            // Matched case-insensitively under the current culture; if several parameters are
            // named Id, the last one added is held.
            if (item.ParameterName.Equals("Id", StringComparison.CurrentCultureIgnoreCase))
            {
                _idParameter = item;
            }
        }

        protected override void OnRemovedItem(RepositoryParameter item, int idx)
        {
            base.OnRemovedItem(item, idx);
            // Removing a parameter named Id clears the held reference.
            if (item.ParameterName.Equals("Id", StringComparison.CurrentCultureIgnoreCase))
            {
                _idParameter = null;
            }
        }

        public string GetParameterCollectionHashCode(string procName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(procName);
            if (this.Count > 0)
            {
                foreach (RepositoryParameter p in this)
                {
                    // A single parameter of DbType.Object makes the method return null at once,
                    // without hashing.
                    if (p.DbType == System.Data.DbType.Object)
                    {
                        return null;
                    }
                    // Example: procName GetUser with Id = 5 and Name = null gives the text
                    // GetUserId5NameNULL.
                    sb.Append(p.ParameterName);
                    if (p.Value != null)
                    {
                        sb.Append(p.Value.ToString());
                    }
                    else
                    {
                        sb.Append("NULL");
                    }
                }
            }
            // The text becomes bytes with Encoding.Default through ToByteArray, is hashed with MD5
            // into 16 bytes, and is returned as 24 Base64 characters. An empty collection hashes
            // the procedure name alone.
            using (MD5 md5 = MD5.Create())
            {
                return Convert.ToBase64String(md5.ComputeHash(sb.ToString().ToByteArray(Encoding.Default)));
            }
        }
    }
}
