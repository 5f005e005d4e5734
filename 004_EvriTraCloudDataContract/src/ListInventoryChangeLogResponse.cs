/*
 * Returns inventory change-log entries as the base list, plus a second list of SQLite change-log
 * models in SqlLog. Both lists are kept as passed, and the base constructor receives null as its
 * second argument.
 */
using System.Collections.Generic;
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class ListInventoryChangeLogResponse : BaseListResponse<InventoryChangeLogModel>
{
    public ListInventoryChangeLogResponse(IList<InventoryChangeLogModel> data, IList<SQLiteInventoryChangeLogModel> sqlLog) : base(data, null)
    {
        SqlLog = sqlLog;
    }

    public IList<SQLiteInventoryChangeLogModel> SqlLog { get; }
}
