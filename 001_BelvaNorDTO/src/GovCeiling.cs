/*
 * Maps tbl_gov_ceiling for LINQ to SQL: an integer expense amount for a country over a DateTime
 * period from EffectiveFrom to EffectiveTo.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace BelvaNor.DTO
{
    [Table(Name="tbl_gov_ceiling")]
	public class GovCeiling
	{
		[Column(IsPrimaryKey = true, DbType="INT NOT NULL")]
		public int GovCeilingID { get; set; }
	
		[Column(DbType="INT NOT NULL")]
		public int CountryID { get; set; }
		[Column(DbType="INT NOT NULL")]
		public int ExpenseAmount { get; set; }
		[Column(DbType="DATETIME NOT NULL")]
		public DateTime EffectiveFrom { get; set; }
		[Column(DbType="DATETIME NOT NULL")]
		public DateTime EffectiveTo { get; set; }
	}
}
