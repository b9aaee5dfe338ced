using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class BelvaNorProfileBO
    {
        public static DataView GetBelvaNorProfileIDForSync(string where)
        {
            return DataAccess.GetKeys<BelvaNorProfiles>(where);
        }

        public static BelvaNorProfiles GetBelvaNorProfile(int belvaNorProfileID)
        {
            return DataAccess.GetByKey<BelvaNorProfiles>(belvaNorProfileID);
        }

        public static void UpdateProfile(BelvaNorProfiles belvaNorProfiles)
        {
            DataAccess.Update(belvaNorProfiles);
        }

        /// <summary>Returns the new key.</summary>
        public static int InsertProfile(BelvaNorProfiles belvaNorProfiles)
        {
            return DataAccess.Insert(belvaNorProfiles);
        }

        /// <summary>UPDATE table SET column = value WHERE column = value, each value a number or a quoted text.</summary>
        private static readonly Regex updateStatement = new Regex(@"^\s*UPDATE\s+(\w+)\s+SET\s+(\w+)\s*=\s*(-?[\d.]+|'(?:[^']|'')*')\s+WHERE\s+(\w+)\s*=\s*(-?[\d.]+|'(?:[^']|'')*')\s*;?\s*$", RegexOptions.IgnoreCase);

        /// <summary>
        /// Runs a statement of the form "UPDATE table SET column = value WHERE column = value"
        /// (api/UpdateSyncStatus) with its values as parameters, when the table has both columns.
        /// Returns the number of rows it changed, or -1 for any other statement, which is not run.
        /// </summary>
        public static int UpdateQuery(string sql)
        {
            Match statement = updateStatement.Match(sql ?? "");
            if (!statement.Success)
                return -1;
            var columns = DataAccess.GetDataView("SELECT name FROM pragma_table_info(@p0)", statement.Groups[1].Value)
                .Cast<DataRowView>().Select(c => c["name"].ToString().ToLowerInvariant()).ToList();
            if (!columns.Contains(statement.Groups[2].Value.ToLowerInvariant()) || !columns.Contains(statement.Groups[4].Value.ToLowerInvariant()))
                return -1;
            return DataAccess.Execute("UPDATE " + statement.Groups[1].Value + " SET " + statement.Groups[2].Value + " = @p0 WHERE " + statement.Groups[4].Value + " = @p1",
                Literal(statement.Groups[3].Value), Literal(statement.Groups[5].Value));
        }

        /// <summary>A number as its text (the column's type converts it), a quoted text without its quotes.</summary>
        private static string Literal(string value)
        {
            return value.StartsWith("'") ? value.Substring(1, value.Length - 2).Replace("''", "'") : value;
        }
    }
}
