/*
 * Passes a sequence of Int64 ids straight to the DeleteTable base constructor and adds no members
 * or behaviour of its own.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using System.Collections;
using System.CodeDom.Compiler;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
 public class ApplicationProfileOwnerDeleteTable : DeleteTable
 {
  public ApplicationProfileOwnerDeleteTable(System.Collections.Generic.IEnumerable<Int64> items)
   : base(items)
  {

  }
 }
}
