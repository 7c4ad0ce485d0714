/*
 * Holds one AccountTransactions row copied from the Data1 entity of the same name. At construction
 * it renders that row as a ready INSERT statement, exposed through Insert. MapField attributes
 * bind each property to its column, and Id is the non-updatable primary key.
 */
using System;
using System.ComponentModel;
using BLToolkit.DataAccess;
using BLToolkit.Mapping;
namespace ConverterDBPostgresqlZenlatorOffices.Data2
{
    #region AccountTransactions
    [TableName("AccountTransactions")]
    public class FendevikDbAccountTransactions
    {
        /// <summary>
        /// Insert is fixed once the constructor has run, so later changes to the properties do not
        /// reach it.
        /// </summary>
        public string Insert { get { return this.insert; } }
        private string insert = "";
        public FendevikDbAccountTransactions(ConverterDBPostgresqlZenlatorOffices.Data1.FendevikDbAccountTransactions a)
        {
            Id = a.Id;
            IdOrg = a.IdOrg;
            Sum = a.Sum;
            Comment = a.Comment;
            IsDeleted = a.IsDeleted;
            DateAdd = a.DateAdd;
            DateDelete = a.DateDelete;
            DateChangeConfig = a.DateChangeConfig;
            insert = String.Format("INSERT INTO AccountTransactions (id, id_org, sum, comment, deleted, date_add, date_delete, date_change_config) values ({0}, {1}, {2}, '{3}', {4}, {5}, {6}, {7});", Id, IdOrg, SQL.Convert.ToDouble(Sum.ToString()), Comment?.Replace("'", "''"), IsDeleted, DateAdd, DateDelete, DateChangeConfig);
        }

        [MapField("id"), PrimaryKey, NonUpdatable, DisplayName("Идентификатор")]
        public long Id { get; set; }

        [MapField("id_org"), NotNull]
        public long IdOrg { get; set; }

        [MapField("sum"), NotNull, DisplayName("Сумма")]
        public decimal Sum { get; set; }

        [MapField("comment"), DisplayName("Комментарий")]
        public string Comment { get; set; }

        [MapField("deleted"), NotNull]
        public long IsDeleted { get; set; }

        [MapField("date_add"), NotNull]
        public long DateAdd { get; set; }

        [MapField("date_delete"), NotNull]
        public long DateDelete { get; set; }
        
        [MapField("date_change_config"), NotNull]
        public long DateChangeConfig { get; set; }
    }

    #endregion
}
