/*
 * Sync endpoint for TRN recruitment lists. Get joins an organization's user IDs into a CreatedBy
 * OR filter and loads each recruitment record it matches. Post sets SyncStatus to 1, then updates
 * using GUID as RecruitmentID when positive, or inserts and stores the returned ID.
 */
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Web.Http;
using BelvaNor.Business;
using BelvaNor.DTO;
using System;

namespace Sync.Controllers
{
    public class TRNRecruitmentListController : ApiController
    {
        public IEnumerable<TRNRecruitmentList> Get(int Organization)
        {
            List<TRNRecruitmentList> LstTRNRecruitmentList = new List<TRNRecruitmentList>();
            DataView dvU = UserBO.GetUsersIDByOrganization(Organization);
            System.String rArgsU = "";
            // This guard is needed because, with zero users, Remove(Length - 3) on the empty
            // string would throw; the result is then an empty list.
            if (dvU.Count > 0)
            {
                foreach (DataRowView dU in dvU)
                {
                    rArgsU += "CreatedBy=" + dU["UserID"] + " OR ";
                }
                // Strips the trailing "OR ": users 1 and 2 give "CreatedBy=1 OR CreatedBy=2 ".
                string rArgsU1 = rArgsU.Remove(rArgsU.Length - 3);
                DataView dv = TRNRecruitmentListBO.GetTRNRecruitmentListIDForSync(rArgsU1);
                foreach (DataRowView d in dv)
                {
                    TRNRecruitmentList TRNRecruitmentList = new TRNRecruitmentList();
                    LstTRNRecruitmentList.Add(TRNRecruitmentListBO.GetTRNRecruitmentList(Convert.ToInt32(d["RecruitmentID"])));
                }
            }
            return LstTRNRecruitmentList;
        }

        public TRNRecruitmentList Post(TRNRecruitmentList TRNRecruitmentList)
        {
            if (TRNRecruitmentList.GUID > 0)
            {
                TRNRecruitmentList.RecruitmentID = TRNRecruitmentList.GUID;
                TRNRecruitmentList.SyncStatus = 1;
                TRNRecruitmentListBO.UpdateRecruitmentList(TRNRecruitmentList);
                return TRNRecruitmentList;
            }
            else
            {
                TRNRecruitmentList.SyncStatus = 1;
                int res = TRNRecruitmentListBO.InsertRecruitmentList(TRNRecruitmentList);
                // The insert's returned key becomes RecruitmentID in the response.
                TRNRecruitmentList.RecruitmentID = res;
                return TRNRecruitmentList;
            }
        }
    }
}
