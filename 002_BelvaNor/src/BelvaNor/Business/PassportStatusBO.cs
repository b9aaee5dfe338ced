/*
 * Forwards passport-status records to the generic DataAccess helpers typed with PassportStatus: an
 * unfiltered sync lookup, fetch by key, update and insert. The insert drops the value
 * DataAccess.Insert returns.
 */
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class PassportStatusBO
    {
        public static DataView GetPassporttatusIDForSync()
        {
            return DataAccess.GetKeys<PassportStatus>();
        }

        public static PassportStatus GetPassportStatus(int passportStatusID)
        {
            return DataAccess.GetByKey<PassportStatus>(passportStatusID);
        }

        public static void UpdatePassportStatus(PassportStatus passportStatus)
        {
            DataAccess.Update(passportStatus);
        }

        public static void InsertPassportStatus(PassportStatus passportStatus)
        {
            DataAccess.Insert(passportStatus);
        }
    }
}
