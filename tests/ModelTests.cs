/*
 * Unit tests of the model classes: the literal INSERT of an account transaction, DBVersion
 * ordering and equality, rounding and inverted flags in DbPourings, comma-to-dot conversion,
 * Clone, and closing without a connection.
 */
using System.Globalization;
using System.Threading;
using ConverterDBPostgresqlZenlatorOffices.SQL;
using Xunit;

namespace ConverterDBPostgresqlZenlatorOffices.Tests
{
    public class ModelTests
    {
        [Fact]
        public void AccountTransactionInsertWritesDotDecimalAndDoubledQuote()
        {
            // Under Russian culture the sum must still be written as 12.5, with a dot.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru");
            var a = new Data1.FendevikDbAccountTransactions
            {
                Id = 5, IdOrg = 2, Sum = 12.5m, Comment = "it's", IsDeleted = 0, DateAdd = 10, DateDelete = 0, DateChangeConfig = 11
            };
            Assert.Equal("INSERT INTO AccountTransactions (id, id_org, sum, comment, deleted, date_add, date_delete, date_change_config) "
                + "values (5, 2, 12.5, 'it''s', 0, 10, 0, 11);", new Data2.FendevikDbAccountTransactions(a).Insert);
            // A default object has a null Comment, and the INSERT writes it as an empty string
            // literal.
            Assert.Contains(", '', ", new Data2.FendevikDbAccountTransactions(new Data1.FendevikDbAccountTransactions()).Insert);
        }

        [Fact]
        public void VersionsCompareMajorFirstThenMinor()
        {
            // Only major and minor take part in comparison and equality; the file name is ignored,
            // and the operators accept null on either side.
            var v4_72 = new DBVersion(4, 72, "a.sql");
            var v5_0 = new DBVersion(5, 0, "b.sql");
            Assert.True(v4_72 < v5_0);
            Assert.False(v4_72 > v5_0);
            Assert.True(new DBVersion(5, 7, "") > new DBVersion(5, 6, ""));
            Assert.False(v5_0 < new DBVersion(5, 0, "c.sql"));
            Assert.True(v5_0 == new DBVersion(5, 0, "c.sql"));
            Assert.True(v5_0.Equals(new DBVersion(5, 0, null)));
            Assert.True(v4_72 != v5_0);
            Assert.True((DBVersion)null == (DBVersion)null);
            Assert.False(v5_0 == null);
            Assert.True(null != v5_0);
        }

        [Fact]
        public void PouringsRoundVolumesAndInvertFirstEdit()
        {
            // The setters round to two decimals: 1000.126 becomes 1000.13 and 0.125 becomes 0.12,
            // while MetreStickDeltaVolume keeps all its digits.
            var p = new Data1.DbPourings { InvoiceVolume = 1000.126, FactLitre = 0.125, MetreStickDeltaVolume = 1.234 };
            Assert.Equal(1000.13, p.InvoiceVolume);
            Assert.Equal(0.12, p.FactLitre);
            Assert.Equal(1.234, p.MetreStickDeltaVolume);
            // _FirstEdit holds the inverse: false stores 1, true stores 0, and -1 also reads as
            // false.
            p.FirstEdit = false;
            Assert.Equal(1, p._FirstEdit);
            p._FirstEdit = -1;
            Assert.False(p.FirstEdit);
            p.FirstEdit = true;
            Assert.Equal(0, p._FirstEdit);
            Assert.Throws<System.ArgumentOutOfRangeException>(() => p.DateTimeOperation = -1);
        }

        [Fact]
        public void CommaToDotCloneAndCloseWithoutConnection()
        {
            Assert.Equal("12.5", Convert.ToDouble("12,5"));
            var tank = new Data1.DbTanks { Id = 3, IdGroup = 4 };
            // The clone is separate, so clearing its IdGroup leaves the original at 4.
            var copy = (Data1.DbTanks)tank.Clone();
            copy.IdGroup = null;
            Assert.Equal(4, tank.IdGroup);
            Assert.Equal(3, copy.Id);
            // Close with a null connection must not throw.
            Data1.FendevikDBConnection.Connection = null;
            Data1.FendevikDBConnection.Close();
        }
    }
}
