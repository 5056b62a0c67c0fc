// Stand-in for DevExpress XPO (DevExpress.Xpo.DB), written from the program's calls: the result
// of a query run as given SQL.
namespace DevExpress.Xpo.DB
{
    public class SelectedData
    {
        public SelectedData(params SelectStatementResult[] resultSet)
        {
            ResultSet = resultSet;
        }

        public SelectStatementResult[] ResultSet { get; }
    }

    public class SelectStatementResult
    {
        public SelectStatementResult(params SelectStatementResultRow[] rows)
        {
            Rows = rows;
        }

        public SelectStatementResultRow[] Rows { get; }
    }

    public class SelectStatementResultRow
    {
        public SelectStatementResultRow(object[] values)
        {
            Values = values;
        }

        /// <summary>The row's column values; NULL is null.</summary>
        public object[] Values { get; }
    }
}
