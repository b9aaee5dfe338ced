namespace BelvaNor.DTO
{
    /// <summary>
    /// A statement the site's api/UpdateSyncStatus runs; the answer carries the number of rows it changed in Sql.
    /// </summary>
    public class UpdateQuery
    {
        public string Sql { get; set; }
    }
}
