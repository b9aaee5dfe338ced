using System.Data.Linq.Mapping;

namespace BelvaNor.DTO
{
    /// <summary>
    /// Members shared by the synchronised records. CreatedBy and UpdatedBy are mapped on every
    /// derived table; GUID and SyncStatus travel with the record between the Sync service and its
    /// clients.
    /// </summary>
    public class BaseDTO
    {
        [Column(Name = "CreatedBy", DbType = "INT")]
        public int CreatedBy { get; set; }

        [Column(Name = "UpdatedBy", DbType = "INT")]
        public int? UpdatedBy { get; set; }

        public int GUID { get; set; }

        public int SyncStatus { get; set; }
    }
}
