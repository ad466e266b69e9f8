/*
 * Wraps the SqlException from deleting an entity that other data may still reference, and builds
 * an HTML message naming the entity and the possible referencing items.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

namespace Fenlalio.CommonLibrary.Exceptions
{
    public class DeleteWithFKReferencesException : Exception
    {
        private List<string> _possibleReferences;
        private SqlException _ex;
        private string _message = "";

        /// <summary>
        /// Fills a resource format with the entity's Id and full type name, then adds one list item
        /// per possible reference. The first item has no separator and each later one starts with "
        /// ; ". A null possibleReferences makes the foreach throw.
        /// </summary>
        public DeleteWithFKReferencesException(SqlException ex, Entities.BaseEntity entity, List<string> possibleReferences):base(null, ex)
        {
            _ex = ex;
            _possibleReferences = possibleReferences;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Format(Resources.CommonResources.DeleteWithFKReferencesException, entity.Id, entity.GetType().FullName));
            bool b = true;
            foreach (string str in possibleReferences)
            {
                if (b==false)
                {
                    sb.AppendLine("<li> ; <b>"+str+"</b></li>");
                }
                else
                {
                    sb.AppendLine(_message += "<li><b>" + str + "</b></li>");
                    b = false;
                }
            }
            _message = sb.ToString();
        }

        public SqlException SqlException
        {
            get { return _ex; }
        }

        public List<string> PossibleReferences
        {
            get { return _possibleReferences; }
        }

        /// <summary>
        /// Returns the text built in the constructor instead of the base message, which was passed
        /// as null.
        /// </summary>
        public override string Message
        {
            get { return _message; }
        }
    }
}
