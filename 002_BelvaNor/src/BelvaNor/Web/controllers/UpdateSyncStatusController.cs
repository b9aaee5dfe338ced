using System.Net.Http;
using System.Web.Http;
using BelvaNor.DTO;
using BelvaNor.Business;

namespace BelvaNor.Web.controllers
{
    public class UpdateSyncStatusController : ApiController
    {
        public string Get()
        {
            return "OK";
        }
        public UpdateQuery Post(UpdateQuery query)
        {
            int result = BelvaNorProfileBO.UpdateQuery(query.Sql);
            query.Sql = result.ToString();
            return query;
        }
    }
}
