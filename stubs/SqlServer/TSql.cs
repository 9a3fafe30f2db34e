// Stand-in for SQL Server's T-SQL dialect: rewrites the few T-SQL forms the program's SQL text uses into
// PostgreSQL; everything else goes as written.
using System.Text.RegularExpressions;

static class TSql
{
    static readonly Regex NoLock = new(@"(\bWITH\s*)?\(\s*NOLOCK\s*\)", RegexOptions.IgnoreCase);
    static readonly Regex Top = new(@"^(\s*SELECT\s+)TOP\s*\(?\s*(\d+)\s*\)?\s+", RegexOptions.IgnoreCase);

    // "WITH (NOLOCK)" and "(NOLOCK)" dropped, "SELECT TOP n ..." → "SELECT ... LIMIT n".
    public static string Rewrite(string sql)
    {
        sql = NoLock.Replace(sql, "");
        var top = Top.Match(sql);
        return top.Success ? Top.Replace(sql, "$1").TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[2].Value : sql;
    }
}
