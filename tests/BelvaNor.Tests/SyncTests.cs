/*
 * Integration tests for the sync and web sites, run through the shared "Sites" fixture over HTTP.
 * Master tables are checked for adding a row and updating it when a post carries "GUID".
 * Organisation tables are checked for listing only rows created by that organisation's users. Web
 * endpoints are checked for districts, login, sync-status updates and master-data list pages. Each
 * test makes its own rows with unique text, so tests can share one database without clashing.
 */
using System.Net;
using System.Text.Json;
using Xunit;

namespace BelvaNor.Tests;

[Collection("Sites")]
public class SyncTests(Sites sites)
{
    /// <summary>
    /// Appends the first 8 hex digits of a new GUID ("N" format has no dashes), so repeated runs
    /// and other tests never match each other's text.
    /// </summary>
    private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

    /// <summary>
    /// Assert.Single fails if no row or more than one row has this key, so callers get exactly the
    /// row for the id.
    /// </summary>
    private static JsonElement Row(JsonElement list, string key, int id) =>
        Assert.Single(list.EnumerateArray(), r => r.GetProperty(key).GetInt32() == id);

    /// <summary>
    /// Creates a user in the given organisation, then finds its numeric UserID by matching the
    /// returned user name in that organisation's user list.
    /// </summary>
    private async Task<int> UserId(int organization)
    {
        string name = await sites.NewUser(organization: organization);
        var users = await Sites.GetJson(sites.Sync, $"/api/User?Organization={organization}");
        return users.EnumerateArray().Single(u => u.GetProperty("UserName").GetString() == name).GetProperty("UserID").GetInt32();
    }

    [Fact]
    public async Task MasterTablesAddARowAndUpdateItByItsGuid()
    {
        // Each entry is a route, its key property and its text property; a null text marks a table
        // that is posted with no text field at all.
        var tables = new (string Route, string Key, string Text)[]
        {
            ("Ethnicity", "EthnicityID", "EthnicityName"), ("AgeGroups", "AgeGroupID", "AgeGroupDesc"),
            ("DecisionStatus", "DecisionStatusID", "DecisionStatusDesc"), ("EducationalStatus", "EducationalStatusID", "EducationalStatusDesc"),
            ("Followup", "FollowUpID", "FollowUpDesc"), ("ICKnowledge", "ICKnowledgeID", "ICKnowledgeDesc"),
            ("ICRecommendations", "ICRecommendationID", "ICRecommendationDesc"), ("JobOfferSource", "JobOfferSourceID", "JobOfferSourceDesc"),
            ("JobOfferedType", "JobOfferedTypeID", "JobOfferedTypeDesc"), ("MaritalStatus", "MaritalStatusID", "MaritalStatusDesc"),
            ("PassportStatus", "PassportStatusID", "PassportStatusDesc"), ("ServicesProvided", "ServiceProvidedID", "ServiceProvidedDesc"),
            ("UserType", "UserTypeID", "UserTypeName"), ("BelvaNorOrganizations", "BelvaNorOrganizationID", "BelvaNorOrganizationName"),
            ("AdditionalFollowupInfo", "AdditionalFollowUpInfoID", null),
        };
        foreach (var (route, key, text) in tables)
        {
            string first = Unique("first"), second = Unique("second");
            // For a table with no text column an empty body is posted, so the test only checks
            // that a key comes back.
            var added = await Sites.PostJson(sites.Sync, "/api/" + route, text == null ? new Dictionary<string, object>() : new Dictionary<string, object> { [text] = first });
            int id = added.GetProperty(key).GetInt32();
            // The route is the failure message, so a failing assertion names the table inside the
            // loop.
            Assert.True(id > 0, route);
            var before = await Sites.GetJson(sites.Sync, "/api/" + route);
            if (text != null)
                Assert.Equal(first, Row(before, key, id).GetProperty(text).GetString());

            // Carrying "GUID" set to the new id makes the same POST route update that row; the row
            // count check below confirms no second row was added.
            var change = new Dictionary<string, object> { ["GUID"] = id, ["UpdatedBy"] = 9 };
            if (text != null) change[text] = second;
            await Sites.PostJson(sites.Sync, "/api/" + route, change);
            var after = await Sites.GetJson(sites.Sync, "/api/" + route);
            // Equal lengths before and after show that the post with GUID changed a row instead of
            // inserting one.
            Assert.Equal(before.GetArrayLength(), after.GetArrayLength());
            var row = Row(after, key, id);
            // A known organisation is acknowledged, not saved.
            bool saved = route != "BelvaNorOrganizations";
            if (text != null)
                Assert.Equal(saved ? second : first, row.GetProperty(text).GetString());
            // An update that is saved fills UpdatedBy. The organisation row keeps the null from
            // its insert, which never set UpdatedBy.
            Assert.Equal(saved ? JsonValueKind.Number : JsonValueKind.Null, row.GetProperty("UpdatedBy").ValueKind);
        }
    }

    [Fact]
    public async Task OrganisationTablesHandOutOnlyRowsOfTheOrganisationsUsers()
    {
        // Two users in organisations 1 and 2, so every table below gets one row per organisation.
        int user1 = await UserId(1), user2 = await UserId(2);
        var tables = new (string Route, string Key)[]
        {
            ("BelvaNorProfiles", "BelvaNorProfileID"), ("CaseReferred", "CaseReferredID"), ("FollowUpPerServices", "FollowUpPerServiceID"),
            ("ForeignEmploymentStatus", "ForeignEmploymentStatusID"), ("OtherFollowupPerService", "OtherFollowUpPerServiceID"),
            ("PreviousFEExperiences", "ForeignEmploymentExperienceID"), ("ServiceProvidedPerBelvaNor", "ServiceProvidedPerSaMIID"),
            ("TRNRecruitmentList", "RecruitmentID"),
        };
        foreach (var (route, key) in tables)
        {
            // Only CreatedBy is posted; the organisation filter below can match each row only
            // through the creating user.
            int mine = (await Sites.PostJson(sites.Sync, "/api/" + route, new { CreatedBy = user1 })).GetProperty(key).GetInt32();
            int theirs = (await Sites.PostJson(sites.Sync, "/api/" + route, new { CreatedBy = user2 })).GetProperty(key).GetInt32();
            // Keys are expected to grow, so the second insert must get a larger id than the first.
            Assert.True(mine > 0 && theirs > mine, route);

            var org1 = (await Sites.GetJson(sites.Sync, $"/api/{route}?Organization=1")).EnumerateArray().Select(r => r.GetProperty(key).GetInt32()).ToList();
            var org2 = (await Sites.GetJson(sites.Sync, $"/api/{route}?Organization=2")).EnumerateArray().Select(r => r.GetProperty(key).GetInt32()).ToList();
            // Each organisation's list holds its own row and not the other organisation's row,
            // checked in both directions.
            Assert.True(org1.Contains(mine) && !org1.Contains(theirs), route);
            Assert.True(org2.Contains(theirs) && !org2.Contains(mine), route);

            // An update by GUID should return the same key and record who made the update.
            var updated = await Sites.PostJson(sites.Sync, "/api/" + route, new { GUID = mine, CreatedBy = user1, UpdatedBy = user1 });
            Assert.Equal(mine, updated.GetProperty(key).GetInt32());
            var row = Row(await Sites.GetJson(sites.Sync, $"/api/{route}?Organization=1"), key, mine);
            Assert.Equal(user1, row.GetProperty("UpdatedBy").GetInt32());
        }
    }

    [Fact]
    public async Task SiteListsAndAddsDistricts()
    {
        // Kathmandu is expected among the districts already present before the test adds its own.
        Assert.Contains((await Sites.GetJson(sites.Web, "/api/Districts")).EnumerateArray(), d => d.GetProperty("DistrictName").GetString() == "Kathmandu");
        string name = Unique("district");
        int id = (await Sites.PostJson(sites.Web, "/api/Districts", new { DistrictName = name })).GetProperty("DistrictID").GetInt32();
        Assert.Equal(name, Row(await Sites.GetJson(sites.Web, "/api/Districts"), "DistrictID", id).GetProperty("DistrictName").GetString());
    }

    [Fact]
    public async Task SiteChecksAUsersPasswordAndKeepsTheLoginToItsCaller()
    {
        string user = await sites.NewUser();
        using var caller = new HttpClient();
        // A wrong password returns the text "false" and the right one "true"; the right password
        // is the one that NewUser gives by default.
        Assert.Equal("false", (await Sites.Post(caller, sites.Web, "/api/UserAuthentication", new { UserName = user, Password = "wrong" })).Body);
        Assert.Equal("true", (await Sites.Post(caller, sites.Web, "/api/UserAuthentication", new { UserName = user, Password = "secret" })).Body);
        // The default HttpClient handler keeps cookies, so the login stays with this client and
        // its GET returns the logged-in reply.
        Assert.Equal("[\"value1\",\"value2\"]", await caller.GetStringAsync(sites.Web.BaseUrl + "/api/UserAuthentication"));
        using var other = new HttpClient();
        // A fresh client has no login cookie and gets the other reply.
        Assert.Equal("[\"Invalid UserrInformation\",\"Passwd\"]", await other.GetStringAsync(sites.Web.BaseUrl + "/api/UserAuthentication"));
    }

    [Fact]
    public async Task UpdateSyncStatusRunsOneKeyedUpdateForALoggedInCallerOnly()
    {
        int id = (await Sites.PostJson(sites.Web, "/api/Districts", new { DistrictName = Unique("district") })).GetProperty("DistrictID").GetInt32();
        string name = Unique("O'Neill");
        // Doubling the apostrophe in the "O'Neill" name keeps the SQL string literal valid.
        var update = new { Sql = $"UPDATE tbl_districts SET DistrictName = '{name.Replace("'", "''")}' WHERE DistrictID = {id}" };
        using var caller = new HttpClient();
        // Before logging in, the same request is refused with 401.
        Assert.Equal(HttpStatusCode.Unauthorized, (await Sites.Post(caller, sites.Web, "/api/UpdateSyncStatus", update)).Status);

        await Sites.Post(caller, sites.Web, "/api/UserAuthentication", new { UserName = await sites.NewUser(), Password = "secret" });
        // The reply's "Sql" field reads "1" for the single row that the keyed update touches.
        Assert.Equal("1", JsonDocument.Parse((await Sites.Post(caller, sites.Web, "/api/UpdateSyncStatus", update)).Body).RootElement.GetProperty("Sql").GetString());
        // A delete, an update with no key condition, and an update whose new value is an
        // expression are each expected to get 400.
        foreach (string other in new[] { $"DELETE FROM tbl_districts WHERE DistrictID = {id}", "UPDATE tbl_districts SET DistrictName = 'x' WHERE 1 = 1",
            $"UPDATE tbl_districts SET DistrictName = DistrictName || '!' WHERE DistrictID = {id}" })
            Assert.Equal(HttpStatusCode.BadRequest, (await Sites.Post(caller, sites.Web, "/api/UpdateSyncStatus", new { Sql = other })).Status);
        // The name set by the accepted update is still there, so none of the rejected statements
        // ran.
        Assert.Equal(name, Row(await Sites.GetJson(sites.Web, "/api/Districts"), "DistrictID", id).GetProperty("DistrictName").GetString());
    }

    [Fact]
    public async Task AFollowUpSavedWithoutAStatusReadsBackWithoutOne()
    {
        int id = (await Sites.PostJson(sites.Sync, "/api/Followup", new { FollowUpDesc = Unique("followup") })).GetProperty("FollowUpID").GetInt32();
        // Status is expected to read back as JSON null, not as a default value, when the post left
        // it out.
        Assert.Equal(JsonValueKind.Null, Row(await Sites.GetJson(sites.Sync, "/api/Followup"), "FollowUpID", id).GetProperty("Status").ValueKind);
    }

    [Fact]
    public async Task EachMasterDataDefaultPageForwardsToItsList()
    {
        // These three folders show rows that already exist; the loop below adds one unique row for
        // each of the other four folders through the sync site.
        var shown = new Dictionary<string, string> { ["Ethnicities"] = "Dalit", ["EvidenceType"] = "Passport", ["FamilyMember"] = "Father" };
        foreach (var (folder, route, text) in new[] { ("FollowUps", "Followup", "FollowUpDesc"), ("ICKnowledge", "ICKnowledge", "ICKnowledgeDesc"),
            ("ICRecommendation", "ICRecommendations", "ICRecommendationDesc"), ("JobOfferSource", "JobOfferSource", "JobOfferSourceDesc") })
        {
            shown[folder] = Unique(folder);
            await Sites.PostJson(sites.Sync, "/api/" + route, new Dictionary<string, object> { [text] = shown[folder] });
        }
        var browser = await sites.LoggedInAdmin();
        foreach (var (folder, text) in shown)
        {
            var list = await browser.Get($"/MasterData/{folder}/Default.aspx");
            // Url is the final address, so this checks that Default.aspx forwards to Index.aspx.
            Assert.EndsWith($"/MasterData/{folder}/Index.aspx", list.Url);
            // The text must fill a whole table cell, not just appear somewhere on the page.
            Assert.Contains($"<td>{text}</td>", list.Html);
        }
    }
}
