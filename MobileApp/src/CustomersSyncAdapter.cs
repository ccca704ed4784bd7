/*
 * Maps the Customers table between a SQL Server database with Change Tracking enabled and a sync
 * client by giving a SyncAdapter eight parameterised SQL batches and a table name. The constructor
 * builds the commands once. The select-incremental commands read server changes to send to the
 * client, and the insert, update and delete commands apply client changes. The conflict selects
 * fetch the server's side of a row. All of them share the @sync_* parameters: a client id that
 * tags changes so a client's own edits are not sent back to it, and anchors that bound each change
 * window by tracking version.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using Microsoft.Synchronization.Data.Server;
using Microsoft.Synchronization.Data;

namespace MobileApp {
    /// <summary>
    /// Class that defines schema and behavior for TableSyncAdapter
    /// </summary>

    public class CustomersSyncAdapter : SyncAdapter {

        /// <summary>
        /// Builds every command before setting TableName; the two steps share no state, so their
        /// order has no effect.
        /// </summary>
        public CustomersSyncAdapter() {
            InitializeCommands();
            InitializeAdapterProperties();
        }

        /// <summary>
        /// The attribute makes the debugger step over this method; it only assigns the eight
        /// command properties and their parameter lists and runs no SQL itself.
        /// </summary>
        [DebuggerNonUserCode]
        private void InitializeCommands() {
            // 
            // InsertCommand
            // 
            this.InsertCommand = new SqlCommand();
            // The leading semicolon ends any preceding statement, which T-SQL requires before
            // WITH. CHANGE_TRACKING_CONTEXT stamps the inserted row's tracking entry with the
            // client id, so the select-incremental commands later skip it for that same client.
            // @@rowcount is copied straight after the insert because the following IF would reset
            // it. If the table's minimum valid tracking version has passed the client's last
            // anchor, for example 200 against 150, a severity 16 error asks the client to
            // reinitialize.
            this.InsertCommand.CommandText = ";WITH CHANGE_TRACKING_CONTEXT (@sync_client_id_binary) INSERT INTO dbo.Customers ([CustomerID], [CompanyName], " +
                "[ContactName], [ContactTitle], [Address], [City], [Region], [PostalCode], [Country]" +
                ", [Phone], [Fax], [LastEditDate], [CreationDate]) VALUES (@CustomerID, @CompanyNam" +
                "e, @ContactName, @ContactTitle, @Address, @City, @Region, @PostalCode, @Country, @" +
                "Phone, @Fax, @LastEditDate, @CreationDate) SET @sync_row_count = @@rowcount; IF CH" +
                "ANGE_TRACKING_MIN_VALID_VERSION(object_id(N\'dbo.Customers\')) > @sync_last_received" +
                "_anchor RAISERROR (N\'SQL Server Change Tracking has cleaned up tracking information" +
                " for table \'\'%s\'\'. To recover from this error, the client must reinitialize its l" +
                "ocal database and try again\',16,3,N\'dbo.Customers\') ";
            // A plain text batch, so SqlClient sends the whole string as written.
            this.InsertCommand.CommandType = System.Data.CommandType.Text;
            // SqlClient binds text-command parameters by name, so the order of these Add calls
            // need not match their order in the SQL.
            this.InsertCommand.Parameters.Add(new SqlParameter("@sync_client_id_binary", System.Data.SqlDbType.VarBinary));
            this.InsertCommand.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.NChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@CompanyName", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@ContactName", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@ContactTitle", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@Address", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@City", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@Region", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@PostalCode", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@Country", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@Phone", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@Fax", System.Data.SqlDbType.NVarChar));
            this.InsertCommand.Parameters.Add(new SqlParameter("@LastEditDate", System.Data.SqlDbType.DateTime));
            this.InsertCommand.Parameters.Add(new SqlParameter("@CreationDate", System.Data.SqlDbType.DateTime));
            // Output direction lets the caller read the affected-row count after execution: 1
            // means the row was written and 0 means it was not.
            SqlParameter parameter18 = new SqlParameter("@sync_row_count", System.Data.SqlDbType.Int);
            parameter18.Direction = System.Data.ParameterDirection.Output;
            this.InsertCommand.Parameters.Add(parameter18);
            // Used only by the cleanup check at the end of the batch, not by the insert itself.
            this.InsertCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.BigInt));
            // 
            // DeleteCommand
            // 
            this.DeleteCommand = new SqlCommand();
            // Deletes only when the WHERE clause finds no conflict: the write is forced, the key
            // has no tracked change, its last change is no newer than the client's last anchor, or
            // that change carries this client's id. Example: with last anchor 100, a row changed
            // at version 105 by another client fails every test, so nothing is deleted and
            // @sync_row_count returns 0. A key absent from dbo.Customers also yields 0.
            this.DeleteCommand.CommandText = ";WITH CHANGE_TRACKING_CONTEXT (@sync_client_id_binary) DELETE dbo.Customers FROM " +
                "dbo.Customers JOIN CHANGETABLE(VERSION dbo.Customers, ([CustomerID]), (@CustomerI" +
                "D)) CT  ON CT.[CustomerID] = dbo.Customers.[CustomerID] WHERE (@sync_force_write" +
                " = 1 OR CT.SYS_CHANGE_VERSION IS NULL OR CT.SYS_CHANGE_VERSION <= @sync_last_recei" +
                "ved_anchor OR (CT.SYS_CHANGE_CONTEXT IS NOT NULL AND CT.SYS_CHANGE_CONTEXT = @sync_" +
                "client_id_binary)) SET @sync_row_count = @@rowcount; IF CHANGE_TRACKING_MIN_VALID_" +
                "VERSION(object_id(N\'dbo.Customers\')) > @sync_last_received_anchor RAISERROR (N\'SQL " +
                "Server Change Tracking has cleaned up tracking information for table \'\'%s\'\'. To r" +
                "ecover from this error, the client must reinitialize its local database and try ";
            // Completes the same RAISERROR message that the other commands use.
            this.DeleteCommand.CommandText += "again\',16,3,N\'dbo.Customers\') ";
            this.DeleteCommand.CommandType = System.Data.CommandType.Text;
            this.DeleteCommand.Parameters.Add(new SqlParameter("@sync_client_id_binary", System.Data.SqlDbType.VarBinary));
            this.DeleteCommand.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.NChar));
            // When this bit is 1, the version and context tests are bypassed and the write goes
            // through whatever the server has changed.
            this.DeleteCommand.Parameters.Add(new SqlParameter("@sync_force_write", System.Data.SqlDbType.Bit));
            this.DeleteCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.BigInt));
            SqlParameter parameter19 = new SqlParameter("@sync_row_count", System.Data.SqlDbType.Int);
            parameter19.Direction = System.Data.ParameterDirection.Output;
            this.DeleteCommand.Parameters.Add(parameter19);
            // 
            // UpdateCommand
            // 
            this.UpdateCommand = new SqlCommand();
            // Applies the same conflict test as the delete. It sets every non-key column from the
            // client values while CustomerID only selects the row and is never changed.
            this.UpdateCommand.CommandText = ";WITH CHANGE_TRACKING_CONTEXT (@sync_client_id_binary) UPDATE dbo.Customers SET " +
                "[CompanyName] = @CompanyName, [ContactName] = @ContactName, [ContactTitle] = @Con" +
                "tactTitle, [Address] = @Address, [City] = @City, [Region] = @Region, [PostalCode]" +
                " = @PostalCode, [Country] = @Country, [Phone] = @Phone, [Fax] = @Fax, [LastEditDa" +
                "te] = @LastEditDate, [CreationDate] = @CreationDate FROM dbo.Customers  JOIN CHAN" +
                "GETABLE(VERSION dbo.Customers, ([CustomerID]), (@CustomerID)) CT  ON CT.[Customer" +
                "ID] = dbo.Customers.[CustomerID] WHERE (@sync_force_write = 1 OR CT.SYS_CHANGE_VER" +
                "SION IS NULL OR CT.SYS_CHANGE_VERSION <= @sync_last_received_anchor OR (CT.SYS_CHA" +
                "NGE_CONTEXT IS NOT NULL AND CT.SYS_CHANGE_CONTEXT = @sync_client_id_binary)) SET @";
            // The row count is read in the very next statement, before the IF can reset it; the
            // anchor check follows.
            this.UpdateCommand.CommandText += "sync_row_count = @@rowcount; IF CHANGE_TRACKING_MIN_VALID_VERSION(object_id(N\'dbo.Custo" +
                "mers\')) > @sync_last_received_anchor RAISERROR (N\'SQL Server Change Tracking has cl" +
                "eaned up tracking information for table \'\'%s\'\'. To recover from this error, the c" +
                "lient must reinitialize its local database and try again\',16,3,N\'dbo.Customers\') ";
            this.UpdateCommand.CommandType = System.Data.CommandType.Text;
            this.UpdateCommand.Parameters.Add(new SqlParameter("@CompanyName", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@ContactName", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@ContactTitle", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@Address", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@City", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@Region", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@PostalCode", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@Country", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@Phone", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@Fax", System.Data.SqlDbType.NVarChar));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@LastEditDate", System.Data.SqlDbType.DateTime));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@CreationDate", System.Data.SqlDbType.DateTime));
            // The key is used only inside CHANGETABLE(VERSION ...), whose join limits the update
            // to that one customer.
            this.UpdateCommand.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.NChar));
            // Same override as in the delete: 1 skips the conflict test.
            this.UpdateCommand.Parameters.Add(new SqlParameter("@sync_force_write", System.Data.SqlDbType.Bit));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.BigInt));
            this.UpdateCommand.Parameters.Add(new SqlParameter("@sync_client_id_binary", System.Data.SqlDbType.VarBinary));
            // Same output contract as the other writes; 0 signals that the conflict test blocked
            // the update or the key was missing.
            SqlParameter parameter20 = new SqlParameter("@sync_row_count", System.Data.SqlDbType.Int);
            parameter20.Direction = System.Data.ParameterDirection.Output;
            this.UpdateCommand.Parameters.Add(parameter20);
            // 
            // SelectConflictDeletedRowsCommand
            // 
            this.SelectConflictDeletedRowsCommand = new SqlCommand();
            // Looks for a delete recorded for this key after the last anchor. A returned row means
            // the server deleted the customer, and SYS_CHANGE_CONTEXT shows which client made the
            // change, if any.
            this.SelectConflictDeletedRowsCommand.CommandText = "SELECT CT.[CustomerID], CT.SYS_CHANGE_CONTEXT, CT.SYS_CHANGE_VERSION FROM CHANGET" +
                "ABLE(CHANGES dbo.Customers, @sync_last_received_anchor) CT WHERE (CT.[CustomerID]" +
                " = @CustomerID AND CT.SYS_CHANGE_OPERATION = \'D\')";
            this.SelectConflictDeletedRowsCommand.CommandType = System.Data.CommandType.Text;
            this.SelectConflictDeletedRowsCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.BigInt));
            this.SelectConflictDeletedRowsCommand.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.NChar));
            // 
            // SelectConflictUpdatedRowsCommand
            // 
            this.SelectConflictUpdatedRowsCommand = new SqlCommand();
            // Returns the server's current copy of the row with its latest tracking version and
            // context. Unlike the other commands it takes no anchor and makes no cleanup check.
            this.SelectConflictUpdatedRowsCommand.CommandText = "SELECT dbo.Customers.[CustomerID], [CompanyName], [ContactName], [ContactTitle], " +
                "[Address], [City], [Region], [PostalCode], [Country], [Phone], [Fax], [LastEditDat" +
                "e], [CreationDate], CT.SYS_CHANGE_CONTEXT, CT.SYS_CHANGE_VERSION FROM dbo.Customer" +
                "s JOIN CHANGETABLE(VERSION dbo.Customers, ([CustomerID]), (@CustomerID)) CT  ON C" +
                "T.[CustomerID] = dbo.Customers.[CustomerID]";
            this.SelectConflictUpdatedRowsCommand.CommandType = System.Data.CommandType.Text;
            this.SelectConflictUpdatedRowsCommand.Parameters.Add(new SqlParameter("@CustomerID", System.Data.SqlDbType.NChar));
            // 
            // SelectIncrementalInsertsCommand
            // 
            this.SelectIncrementalInsertsCommand = new SqlCommand();
            // With @sync_initialized = 0, the first branch returns every current row as an insert
            // and excludes only rows whose change since the anchor carries this client's id; the
            // LEFT OUTER JOIN keeps rows with no tracked change at all. Otherwise the second
            // branch returns only net inserts.
            this.SelectIncrementalInsertsCommand.CommandText = "IF @sync_initialized = 0 SELECT dbo.Customers.[CustomerID], [CompanyName], [Conta" +
                "ctName], [ContactTitle], [Address], [City], [Region], [PostalCode], [Country], [P" +
                "hone], [Fax], [LastEditDate], [CreationDate] FROM dbo.Customers LEFT OUTER JOIN C" +
                "HANGETABLE(CHANGES dbo.Customers, @sync_last_received_anchor) CT ON CT.[CustomerID" +
                "] = dbo.Customers.[CustomerID] WHERE (CT.SYS_CHANGE_CONTEXT IS NULL OR CT.SYS_CHAN" +
                "GE_CONTEXT <> @sync_client_id_binary) ELSE  BEGIN SELECT dbo.Customers.[CustomerI" +
                "D], [CompanyName], [ContactName], [ContactTitle], [Address], [City], [Region], [P" +
                "ostalCode], [Country], [Phone], [Fax], [LastEditDate], [CreationDate] FROM dbo.Cus" +
                "tomers JOIN CHANGETABLE(CHANGES dbo.Customers, @sync_last_received_anchor) CT ON C" +
                "T.[CustomerID] = dbo.Customers.[CustomerID]";
            // Filters on the creation version rather than the last change version, so a row
            // created inside the window still appears even if it was updated later. Example: last
            // anchor 100 and new anchor 120 select creations at versions 101 to 120. The cleanup
            // check sits inside the ELSE block, so a first download never raises it.
            this.SelectIncrementalInsertsCommand.CommandText += " WHERE (CT.SYS_CHANGE_OPERATION = \'I\' AND CT.SYS_CHANGE_CREATION_VERSION  <= " +
                "@sync_new_received_anchor AND (CT.SYS_CHANGE_CONTEXT IS NULL OR CT.SYS_CHANGE_CONT" +
                "EXT <> @sync_client_id_binary)); IF CHANGE_TRACKING_MIN_VALID_VERSION(object_id(N" +
                "\'dbo.Customers\')) > @sync_last_received_anchor RAISERROR (N\'SQL Server Change Trac" +
                "king has cleaned up tracking information for table \'\'%s\'\'. To recover from this e" +
                "rror, the client must reinitialize its local database and try again\',16,3,N\'dbo.Cu" +
                "stomers\')  END ";
            this.SelectIncrementalInsertsCommand.CommandType = System.Data.CommandType.Text;
            // Chooses between the full first-time download and the incremental branch.
            this.SelectIncrementalInsertsCommand.Parameters.Add(new SqlParameter("@sync_initialized", System.Data.SqlDbType.Bit));
            this.SelectIncrementalInsertsCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.BigInt));
            this.SelectIncrementalInsertsCommand.Parameters.Add(new SqlParameter("@sync_client_id_binary", System.Data.SqlDbType.VarBinary));
            // Upper bound of the change window; only the incremental branch references it.
            this.SelectIncrementalInsertsCommand.Parameters.Add(new SqlParameter("@sync_new_received_anchor", System.Data.SqlDbType.BigInt));
            // 
            // SelectIncrementalDeletesCommand
            // 
            this.SelectIncrementalDeletesCommand = new SqlCommand();
            // Returns only keys, because deleted rows no longer exist in dbo.Customers to join
            // against. With @sync_initialized at 0, the IF has no ELSE, so the batch returns no
            // result set.
            this.SelectIncrementalDeletesCommand.CommandText = "IF @sync_initialized > 0  BEGIN SELECT CT.[CustomerID] FROM CHANGETABLE(CHANGES " +
                "dbo.Customers, @sync_last_received_anchor) CT WHERE (CT.SYS_CHANGE_OPERATION = \'D\'" +
                " AND CT.SYS_CHANGE_VERSION <= @sync_new_received_anchor AND (CT.SYS_CHANGE_CONTEXT" +
                " IS NULL OR CT.SYS_CHANGE_CONTEXT <> @sync_client_id_binary)); IF CHANGE_TRACKING_" +
                "MIN_VALID_VERSION(object_id(N\'dbo.Customers\')) > @sync_last_received_anchor RAISER" +
                "ROR (N\'SQL Server Change Tracking has cleaned up tracking information for table \'\'%" +
                "s\'\'. To recover from this error, the client must reinitialize its local database an" +
                "d try again\',16,3,N\'dbo.Customers\')  END ";
            this.SelectIncrementalDeletesCommand.CommandType = System.Data.CommandType.Text;
            this.SelectIncrementalDeletesCommand.Parameters.Add(new SqlParameter("@sync_initialized", System.Data.SqlDbType.Bit));
            this.SelectIncrementalDeletesCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.BigInt));
            this.SelectIncrementalDeletesCommand.Parameters.Add(new SqlParameter("@sync_new_received_anchor", System.Data.SqlDbType.BigInt));
            this.SelectIncrementalDeletesCommand.Parameters.Add(new SqlParameter("@sync_client_id_binary", System.Data.SqlDbType.VarBinary));
            // 
            // SelectIncrementalUpdatesCommand
            // 
            this.SelectIncrementalUpdatesCommand = new SqlCommand();
            // Joins the live rows to changes after the last anchor and keeps those whose net
            // operation is an update.
            this.SelectIncrementalUpdatesCommand.CommandText = "IF @sync_initialized > 0  BEGIN SELECT dbo.Customers.[CustomerID], [CompanyName]" +
                ", [ContactName], [ContactTitle], [Address], [City], [Region], [PostalCode], [Coun" +
                "try], [Phone], [Fax], [LastEditDate], [CreationDate] FROM dbo.Customers JOIN CHAN" +
                "GETABLE(CHANGES dbo.Customers, @sync_last_received_anchor) CT ON CT.[CustomerID] " +
                "= dbo.Customers.[CustomerID]";
            // The new anchor caps the window, and rows whose latest change carries this client's
            // id are skipped so its own edits are not sent back. Example: an update this client
            // made at version 110 is excluded even though 110 lies between the anchors.
            this.SelectIncrementalUpdatesCommand.CommandText += " WHERE (CT.SYS_CHANGE_OPERATION = \'U\' AND CT.SYS_CHANGE_VERSION <= @sync_ne" +
                "w_received_anchor AND (CT.SYS_CHANGE_CONTEXT IS NULL OR CT.SYS_CHANGE_CONTEXT <> @s" +
                "ync_client_id_binary)); IF CHANGE_TRACKING_MIN_VALID_VERSION(object_id(N\'dbo.Custom" +
                "ers\')) > @sync_last_received_anchor RAISERROR (N\'SQL Server Change Tracking has cl" +
                "eaned up tracking information for table \'\'%s\'\'. To recover from this error, the c" +
                "lient must reinitialize its local database and try again\',16,3,N\'dbo.Customers\') " +
                " END ";
            this.SelectIncrementalUpdatesCommand.CommandType = System.Data.CommandType.Text;
            this.SelectIncrementalUpdatesCommand.Parameters.Add(new SqlParameter("@sync_initialized", System.Data.SqlDbType.Bit));
            this.SelectIncrementalUpdatesCommand.Parameters.Add(new SqlParameter("@sync_last_received_anchor", System.Data.SqlDbType.BigInt));
            this.SelectIncrementalUpdatesCommand.Parameters.Add(new SqlParameter("@sync_new_received_anchor", System.Data.SqlDbType.BigInt));
            this.SelectIncrementalUpdatesCommand.Parameters.Add(new SqlParameter("@sync_client_id_binary", System.Data.SqlDbType.VarBinary));
        }

        /// <summary>
        /// Sets the adapter's table name to Customers, without the dbo schema prefix used in the
        /// SQL.
        /// </summary>
        [DebuggerNonUserCode]
        private void InitializeAdapterProperties() {
            // 
            // CustomersSyncAdapter
            // 
            this.TableName = "Customers";
        }
    }
}
