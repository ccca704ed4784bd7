/*
 * Builds MobileApp's CustomersSyncAdapter and checks the eight commands it holds as text, without
 * running any of them against a database. Commands pairs each command with a short key, so a
 * failing assertion names the command it failed on. The second test ties each command's @ names to
 * its declared parameters and checks the rules for the write commands.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using MobileApp;
using Xunit;

namespace Backend.Tests
{
    public class CustomersSyncAdapterTests
    {
        static Dictionary<string, IDbCommand> Commands(CustomersSyncAdapter adapter)
        {
            return new Dictionary<string, IDbCommand>
            {
                { "Insert", adapter.InsertCommand }, { "Delete", adapter.DeleteCommand }, { "Update", adapter.UpdateCommand },
                { "SelectConflictDeletedRows", adapter.SelectConflictDeletedRowsCommand },
                { "SelectConflictUpdatedRows", adapter.SelectConflictUpdatedRowsCommand },
                { "SelectIncrementalInserts", adapter.SelectIncrementalInsertsCommand },
                { "SelectIncrementalDeletes", adapter.SelectIncrementalDeletesCommand },
                { "SelectIncrementalUpdates", adapter.SelectIncrementalUpdatesCommand }
            };
        }

        [Fact]
        public void AdapterSetsUpAllEightCommandsForCustomers()
        {
            var adapter = new CustomersSyncAdapter();
            Assert.Equal("Customers", adapter.TableName);
            foreach (var command in Commands(adapter))
            {
                Assert.NotNull(command.Value);
                Assert.Equal(CommandType.Text, command.Value.CommandType);
                Assert.Contains("dbo.Customers", command.Value.CommandText);
                Assert.NotEmpty(command.Value.Parameters);
            }
        }

        [Fact]
        public void ParametersMatchTheNamesInEachCommandText()
        {
            foreach (var command in Commands(new CustomersSyncAdapter()))
            {
                // The pattern skips @@rowcount. Its first @ is followed by another @ rather than a
                // word character, and its second @ fails the lookbehind. Distinct is needed
                // because a name may occur several times, and both sides are sorted so that
                // declaration order does not matter.
                var inText = Regex.Matches(command.Value.CommandText, @"(?<!@)@\w+").Cast<Match>()
                    .Select(m => m.Value).Distinct().OrderBy(n => n);
                var declared = command.Value.Parameters.Cast<IDataParameter>().Select(p => p.ParameterName).OrderBy(n => n);
                Assert.True(inText.SequenceEqual(declared), command.Key + ": " + string.Join(",", inText) + " <> " + string.Join(",", declared));

                // Insert, Delete and Update must report their affected rows through an output
                // parameter set from @@rowcount.
                bool isWrite = command.Key == "Insert" || command.Key == "Delete" || command.Key == "Update";
                if (isWrite)
                {
                    var rowCount = (IDataParameter)command.Value.Parameters["@sync_row_count"];
                    Assert.Equal(ParameterDirection.Output, rowCount.Direction);
                    Assert.Contains("SET @sync_row_count = @@rowcount;", command.Value.CommandText);
                }
                // Any RAISERROR must end its message with "try again", use severity 16 and state
                // 3, and pass N'dbo.Customers' as its argument.
                if (command.Value.CommandText.Contains("RAISERROR"))
                    Assert.Contains("try again',16,3,N'dbo.Customers')", command.Value.CommandText);
            }
        }
    }
}
