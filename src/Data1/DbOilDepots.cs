/*
 * Maps a row of the oildepots table for BLToolkit. A depot has a name, an optional description,
 * decimal coordinates, a soft-delete flag with its date, and an external code. Only deleted and
 * date_delete are marked NotNull, and id is the non-updatable primary key.
 */
using System;

using BLToolkit.Mapping;
using BLToolkit.DataAccess;


namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
	[TableName("oildepots")]
	public class DbOilDepots
	{
		public	DbOilDepots()
		{
		}


        [MapField("id"), PrimaryKey, NonUpdatable]
        [System.ComponentModel.DisplayName("ID")]
		public Int64 Id
		{
			get;
			set;
		}

		[MapField("name")]
		public String Name
		{
			get;
			set;
		}

		[MapField("description")]
		public String Description
		{
			get;
			set;
		}
		
		[MapField("latitude")]
		public decimal Latitude
		{
			get;
			set;
		}
		
		[MapField("longitude")]
		public decimal Longitude
		{
			get;
			set;
		}


		[MapField("deleted"), NotNull]
		public Int64 IsDeleted
		{
			get;
			set;
		}

		[MapField("date_delete"), NotNull]
		public Int64 DateDelete
		{
			get;
			set;
		}
		
		[MapField("extern_code")]
		public Int64 ExternCode
		{
			get;
			set;
		}

	}
}
