/*
 * Web API endpoint that passes the posted Sql text to BelvaNorProfileBO.UpdateQuery, but only for
 * sessions that UserValid marks as logged in; Get returns a fixed reply.
 */
using System.Net;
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
            if (!UserValid.ValidUser)
                throw new HttpResponseException(HttpStatusCode.Unauthorized);
            int result = BelvaNorProfileBO.UpdateQuery(query.Sql);
            if (result < 0)
                throw new HttpResponseException(HttpStatusCode.BadRequest);
            // The echoed object carries the returned count, for example "3", in place of the text
            // that was sent.
            query.Sql = result.ToString();
            return query;
        }
    }
}
