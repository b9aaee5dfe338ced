using System;
using System.Linq;

namespace BelvaNor.Business
{
    public static class AppCommonBO
    {
        /// <summary>Whether a case-type key (such as "death") is among the keys a user may see.</summary>
        public static bool CheckIfExists(string caseTypeKey, string[] caseTypes)
        {
            return caseTypes != null && caseTypes.Contains(caseTypeKey, StringComparer.OrdinalIgnoreCase);
        }
    }
}
