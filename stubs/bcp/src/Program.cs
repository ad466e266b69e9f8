// Replacement for SQL Server's bcp command-line tool (not available here): the "in" direction only,
// with the options the ReferenceData loader (047) passes, loading into PostgreSQL through Npgsql.
//   bcp <database>.<schema>.<table> in "<data file>" -S <server>[,<port>] -U <user> -P <password> -N -k
// The file path is read as a Windows tool reads it: backslashes separate folders. The data file is
// read as text (UTF-8, or Unicode with a byte-order mark): one row per line, fields separated by a
// tab, in the order of the table's columns; an empty field loads as NULL (-k). SQL Server's binary
// native layout (-N) is not reproduced. The table is found by name, ignoring case, as SQL Server does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Npgsql;

namespace Bcp
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string report;
            int exitCode = 0;
            try
            {
                if (args.Length < 3 || !args[1].Equals("in", StringComparison.OrdinalIgnoreCase))
                    throw new ArgumentException("usage: bcp <database>.<schema>.<table> in <data file> -S <server>[,<port>] -U <user> -P <password> [-N] [-k]");

                var connection = new NpgsqlConnectionStringBuilder();
                for (int i = 3; i < args.Length; i++)
                {
                    switch (args[i])
                    {
                        case "-S":
                            string[] server = args[++i].Split(',');
                            connection.Host = server[0];
                            if (server.Length > 1) connection.Port = int.Parse(server[1]);
                            break;
                        case "-U": connection.Username = args[++i]; break;
                        case "-P": connection.Password = args[++i]; break;
                        case "-N": case "-k": break;
                        default: throw new ArgumentException("unknown option " + args[i]);
                    }
                }

                string[] name = args[0].Split('.');
                if (name.Length != 3) throw new ArgumentException("the table is named <database>.<schema>.<table>: " + args[0]);
                connection.Database = name[0];
                string path = args[2].Replace('\\', Path.DirectorySeparatorChar);

                int rows = Load(connection.ConnectionString, name[1], name[2], path);
                report = string.Format("Starting copy...{0}{0}{1} rows copied.", Environment.NewLine, rows);
            }
            catch (Exception e)
            {
                report = string.Format("Error = [{0}] {1}", e.GetType().Name, e.Message);
                exitCode = 1;
            }

            // The report is written once the work is done: a caller may have stopped reading the
            // output by then (047 disposes the process right after starting it).
            try
            {
                Console.WriteLine(report);
            }
            catch (IOException)
            {
            }
            return exitCode;
        }

        private static int Load(string connectionString, string schema, string table, string path)
        {
            string[] lines = File.ReadAllLines(path);
            using (var connection = new NpgsqlConnection(connectionString))
            {
                connection.Open();
                string target;
                using (var command = new NpgsqlCommand("SELECT quote_ident(table_schema) || '.' || quote_ident(table_name) FROM information_schema.tables"
                    + " WHERE lower(table_schema) = lower(@schema) AND lower(table_name) = lower(@table)", connection))
                {
                    command.Parameters.AddWithValue("schema", schema);
                    command.Parameters.AddWithValue("table", table);
                    target = (string)command.ExecuteScalar();
                }
                if (target == null) throw new InvalidOperationException("Invalid object name '" + schema + "." + table + "'.");

                int rows = 0;
                using (TextWriter writer = connection.BeginTextImport("COPY " + target + " FROM STDIN"))
                {
                    foreach (string line in lines)
                    {
                        if (line.Length == 0) continue;
                        var fields = new List<string>();
                        foreach (string field in line.Split('\t'))
                            fields.Add(field.Length == 0 ? @"\N" : field.Replace(@"\", @"\\"));
                        writer.Write(string.Join("\t", fields) + "\n");
                        rows++;
                    }
                }
                return rows;
            }
        }
    }
}
