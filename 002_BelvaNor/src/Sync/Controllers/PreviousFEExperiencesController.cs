/*
 * Sync endpoint for previous FE experiences. Get builds a CreatedBy OR filter from one
 * organization's users, fetches the matching ForeignEmploymentExperienceID values and loads each
 * record. Post sets SyncStatus to 1, then either updates using GUID as the ID or inserts and
 * stores the returned ID.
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
    public class PreviousFEExperiencesController : ApiController
    {
        public IEnumerable<PreviousFEExperiences> Get(int Organization)
        {
            List<PreviousFEExperiences> LstPreviousFEExperiences = new List<PreviousFEExperiences>();
            DataView dvU = UserBO.GetUsersIDByOrganization(Organization);
            System.String rArgsU = "";
            // The guard keeps Remove(Length - 3) off an empty string, which would throw; an
            // organization with no users yields an empty list.
            if (dvU.Count > 0)
            {
                foreach (DataRowView dU in dvU)
                {
                    rArgsU += "CreatedBy=" + dU["UserID"] + " OR ";
                }
                // Removes the trailing "OR ", so users 4 and 8 give "CreatedBy=4 OR CreatedBy=8 ".
                string rArgsU1 = rArgsU.Remove(rArgsU.Length - 3);
                DataView dv = PreviousFEExperienceBO.GetPreviousFEExperienceIDForSync(rArgsU1);
                foreach (DataRowView d in dv)
                {
                    PreviousFEExperiences PreviousFEExperiences = new PreviousFEExperiences();
                    LstPreviousFEExperiences.Add(PreviousFEExperienceBO.GetFEExperience(Convert.ToInt32(d["ForeignEmploymentExperienceID"])));
                }
            }
            return LstPreviousFEExperiences;
        }

        public PreviousFEExperiences Post(PreviousFEExperiences PreviousFEExperiences)
        {

            if (PreviousFEExperiences.GUID > 0)
            {
                PreviousFEExperiences.SyncStatus = 1;
                PreviousFEExperiences.ForeignEmploymentExperienceID = PreviousFEExperiences.GUID;
                PreviousFEExperienceBO.UpdateFEExperience(PreviousFEExperiences);
                return PreviousFEExperiences;
            }
            else
            {
                PreviousFEExperiences.SyncStatus = 1;
                int res = PreviousFEExperienceBO.InsertFEExperience(PreviousFEExperiences);
                // The ID from InsertFEExperience is written back so the response carries the new
                // key.
                PreviousFEExperiences.ForeignEmploymentExperienceID = res;
                return PreviousFEExperiences;
            }
        }
    }
}
