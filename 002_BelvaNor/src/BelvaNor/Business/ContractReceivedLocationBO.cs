/*
 * Builds the list of contract-received locations from tbl_contract_received_locations in key
 * order.
 */
using System.Data;

namespace BelvaNor.Business
{
    public static class ContractReceivedLocationBO
    {
        /// <summary>Every place where a contract may have been received.</summary>
        public static DataView GetAll(bool includeTextSelect)
        {
            // With includeTextSelect, WithSelect puts a row with ID 0 and the text "--Select--"
            // first, before the stored rows.
            return DataAccess.WithSelect(DataAccess.GetDataView("SELECT ContractReceivedLocationID, ContractReceivedLocationDesc FROM tbl_contract_received_locations ORDER BY ContractReceivedLocationID"), includeTextSelect, "ContractReceivedLocationID", "ContractReceivedLocationDesc");
        }
    }
}
