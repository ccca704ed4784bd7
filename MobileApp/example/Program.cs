/*
 * Creates a CustomersSyncAdapter and prints its table name. It then prints the name, SQL type and
 * direction of every parameter of each of its eight commands, one command after the other.
 */
using System;
using System.Data.SqlClient;

namespace MobileApp.Example
{
    /// <summary>
    /// Creates the Customers sync adapter and prints its table name and each command's parameters.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            var adapter = new CustomersSyncAdapter();
            Console.WriteLine("TableName: {0}", adapter.TableName);
            Print("InsertCommand", adapter.InsertCommand);
            Print("DeleteCommand", adapter.DeleteCommand);
            Print("UpdateCommand", adapter.UpdateCommand);
            Print("SelectConflictDeletedRowsCommand", adapter.SelectConflictDeletedRowsCommand);
            Print("SelectConflictUpdatedRowsCommand", adapter.SelectConflictUpdatedRowsCommand);
            Print("SelectIncrementalInsertsCommand", adapter.SelectIncrementalInsertsCommand);
            Print("SelectIncrementalDeletesCommand", adapter.SelectIncrementalDeletesCommand);
            Print("SelectIncrementalUpdatesCommand", adapter.SelectIncrementalUpdatesCommand);
        }

        /// <summary>
        /// The foreach casts each parameter to SqlParameter, so each command passed in must be set
        /// and hold only SqlParameter objects; a null command or another parameter type throws.
        /// </summary>
        static void Print(string name, System.Data.IDbCommand command)
        {
            Console.WriteLine(name);
            foreach (SqlParameter parameter in command.Parameters)
                Console.WriteLine("    {0} {1} {2}", parameter.ParameterName, parameter.SqlDbType, parameter.Direction);
        }
    }
}
