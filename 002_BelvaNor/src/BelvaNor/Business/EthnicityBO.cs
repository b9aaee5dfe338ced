using System.Collections.Generic;
using System.Data;
using BelvaNor.DTO;

namespace BelvaNor.Business
{
    public static class EthnicityBO
    {
        /// <summary>Every caste or ethnic group; selectText, when given, is the text of the leading select item.</summary>
        public static DataView GetAll(bool includeTextSelect, string selectText = "")
        {
            return DataAccess.WithSelect(DataAccess.GetDataView("SELECT EthnicityID, EthnicityName FROM tbl_ethnicity ORDER BY EthnicityID"), includeTextSelect, "EthnicityID", "EthnicityName", selectText);
        }

        /// <summary>Every region a caste or ethnic group may be counted in.</summary>
        public static DataView SelectGeoBasedEthnicity()
        {
            return DataAccess.GetDataView("SELECT GeoBasedEthnicityID, GeoBasedEthnicityDesc FROM tbl_geo_based_ethnicity ORDER BY GeoBasedEthnicityID");
        }

        /// <summary>The regions valid for one caste or ethnic group.</summary>
        public static List<int> SelectValidRegionForEthnicity(int ethnicityID)
        {
            List<int> regions = new List<int>();
            foreach (DataRowView row in DataAccess.GetDataView("SELECT GeoBasedEthnicityID FROM tbl_ethnicity_valid_regions WHERE EthnicityID = @p0", ethnicityID))
                regions.Add((int)row["GeoBasedEthnicityID"]);
            return regions;
        }

        public static DataView GetEthnicityIDForSync()
        {
            return DataAccess.GetKeys<Ethnicity>();
        }

        public static Ethnicity GetEthnicity(int ethnicityID)
        {
            return DataAccess.GetByKey<Ethnicity>(ethnicityID);
        }

        public static void UpdateEthnicity(Ethnicity ethnicity)
        {
            DataAccess.Update(ethnicity);
        }

        public static void InsertEthnicity(Ethnicity ethnicity)
        {
            DataAccess.Insert(ethnicity);
        }
    }
}
