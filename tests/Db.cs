using System;
using System.Data;
using System.Linq;
using BusinessRule;
using Xunit;

/// <summary>
/// Each test has one VelneRo, which serves all of its calls, and a community CommID of its own.
/// </summary>
public abstract class Db
{
    protected readonly VelneRo rule = new VelneRo();
    protected readonly int CommID = Random.Shared.Next(1, int.MaxValue);

    /// <summary>
    /// The job of one table: adds rows a and b, turns a into c by a second Insert, deletes it, and
    /// reads the rows back after each step. insert(key, m, s) puts s before the name of each string
    /// column as its value; m is the mapped item by which a Config Insert finds its row.
    /// </summary>
    protected DataTable Job(string key, Action<long, int, string> insert, Func<string, DataTable> filter, Action<long> delete, string where = null)
    {
        where ??= " AND CommID=" + CommID;
        insert(0, 1, "a");
        insert(0, 2, "b");
        DataRow a = Rows(filter(where), "a", "b");
        insert((long)a[key], 1, "c");
        Assert.Equal(a[key], Rows(filter(where), "c", "b")[key]);
        delete((long)a[key]);
        DataTable left = filter(where);
        Rows(left, "b");
        return left;
    }

    /// <summary>
    /// Checks that the table holds the rows of these letters, each string column holding its own
    /// name, and returns the row of the first letter.
    /// </summary>
    static DataRow Rows(DataTable table, params string[] letters)
    {
        var rows = table.Rows.Cast<DataRow>().ToLookup(row => table.Columns.Cast<DataColumn>()
            .Where(column => column.DataType == typeof(string))
            .Select(column =>
            {
                string value = (string)row[column];
                Assert.EndsWith(column.ColumnName, value);
                return value.Substring(0, value.Length - column.ColumnName.Length);
            })
            .Where(prefix => prefix is "a" or "b" or "c").Distinct().Single());
        Assert.Equal(letters.OrderBy(x => x), rows.Select(g => g.Key).OrderBy(x => x));
        return rows[letters[0]].Single();
    }
}
