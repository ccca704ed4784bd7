// Stand-in for Microsoft's Sync Framework (Microsoft.Synchronization.Data.Server), which no registry serves here.
// It holds only what MobileApp's adapter uses: the table name and the eight commands that the sync runtime
// would run against SQL Server. It synchronises nothing.
using System.Data;

namespace Microsoft.Synchronization.Data.Server
{
    public class SyncAdapter
    {
        public string TableName { get; set; }
        public IDbCommand InsertCommand { get; set; }
        public IDbCommand DeleteCommand { get; set; }
        public IDbCommand UpdateCommand { get; set; }
        public IDbCommand SelectConflictDeletedRowsCommand { get; set; }
        public IDbCommand SelectConflictUpdatedRowsCommand { get; set; }
        public IDbCommand SelectIncrementalInsertsCommand { get; set; }
        public IDbCommand SelectIncrementalDeletesCommand { get; set; }
        public IDbCommand SelectIncrementalUpdatesCommand { get; set; }
    }
}
