/*
 * Gives the converter two ways into its PostgreSQL database. addDataTable runs raw SQL text over
 * the connection taken from FendevikDBConnection and returns the rows as a DataTable. FendevikDB
 * is a BLToolkit DbManager that exposes each mapped table as a LINQ-queryable Table<T>.
 * PostgreSQLDataProvider2 makes BLToolkit build Npgsql connections, so
 * RegisterDataProviderPostgreSQL has to run before a FendevikDB that relies on that provider is
 * created. The table properties keep no state of their own: each one asks the base DbManager for a
 * table object of its entity type.
 */
using System;
using System.Data;
using System.Data.Common;
using BLToolkit.Data;
using BLToolkit.Data.DataProvider;
using BLToolkit.DataAccess;
using BLToolkit.Data.Linq;
using Npgsql;
using ConverterDBPostgresqlZenlatorOffices.Data1;

namespace ConverterDBPostgresqlZenlatorOffices.Data2
{
    public static class AddDataSet
    {
        /// <summary>
        /// Runs command exactly as given, as the select command of a data adapter. The adapter
        /// comes from the connection's own provider factory, so it matches whatever provider type
        /// FendevikDBConnection.Connection is. A query that returns no rows still gives a table
        /// with its columns and zero rows.
        /// </summary>
        public static DataTable addDataTable(string command)
        {
            // Get DbConnection
            DbConnection connection = FendevikDBConnection.Connection;

            // Create DataTable
            DataTable table = new DataTable();

            // Create command
            DbCommand dbCommand = connection.CreateCommand();

            // Create SQL Query
            dbCommand.CommandText = command;

            // Create adapter
            DbDataAdapter adapter = DbProviderFactories.GetFactory(connection).CreateDataAdapter();
            // The command is only assigned here; Fill executes it and opens the connection first
            // if it is closed.
            adapter.SelectCommand = dbCommand;

            // Fill the table
            adapter.Fill(table);

            // Dispose the dataadapter
            adapter.Dispose();

            // Close the connection
            connection.Close();

            // Fill closes a connection again if it opened it itself. The explicit Close above also
            // shuts a connection the caller had open before the call. After a successful call the
            // shared connection is therefore left closed, whatever state it was in before.
            return table;
        }
    }

    /// <summary>
    /// BLToolkit data provider whose connections are Npgsql connections.
    /// </summary>
    public class PostgreSQLDataProvider2 : DataProviderBase
    {
        /// <summary>
        /// This is the name under which BLToolkit registers the provider and looks it up.
        /// </summary>
        public override string Name { get { return "PostgreSQL"; } }

        public override IDbConnection CreateConnectionObject()
        {
            // Returns a new NpgsqlConnection with no connection string set, so it must be
            // configured before it is opened.
            return new NpgsqlConnection();
        }
    }

    #region FendevikDB
    /// <summary>
    /// Database Schema FendevikDB
    /// Depends on: System.Data.Common, BLToolkit.Data.DataProvider.DataProviderBase
    /// </summary>
    public class FendevikDB : DbManager
    {
        /// <summary>
        /// Leaves the choice of configuration and connection entirely to DbManager's parameterless
        /// constructor.
        /// </summary>
        public FendevikDB() : base()
        {
        }

        /// <summary>
        /// Registers PostgreSQLDataProvider2 with BLToolkit; call this before creating a FendevikDB
        /// that uses that provider.
        /// </summary>
        public static void RegisterDataProviderPostgreSQL()
        {
            AddDataProvider(new PostgreSQLDataProvider2());
        }

        /// <summary>
        /// This property and each one below call GetTable again on every access. LINQ queries
        /// composed on the returned table are translated to SQL against that entity's mapped table.
        /// </summary>
        public Table<FendevikDbReportLevelMeters> ReportLevelMeters { get { return GetTable<FendevikDbReportLevelMeters>(); } }
        public Table<FendevikDbCommunication> Communication { get { return GetTable<FendevikDbCommunication>(); } }
        public Table<FendevikDbJournalMessage> JournalMessages { get { return GetTable<FendevikDbJournalMessage>(); } }
        public Table<DbVersions> Version { get { return GetTable<DbVersions>(); } }

        public Table<DbFuelsType> FuelsType { get { return GetTable<DbFuelsType>(); } }

        public Table<FendevikDbJournalMessage_v2> Journal_v2 { get { return GetTable<FendevikDbJournalMessage_v2>(); } }
        public Table<DbController> Controllers { get { return GetTable<DbController>(); } }

        public Table<FendevikDbControllerInfo> ControllerInfo { get { return GetTable<FendevikDbControllerInfo>(); } }

        public Table<DbTRK_mechanical> TRK_mechanical { get { return GetTable<DbTRK_mechanical>(); } }

        public Table<FendevikDbSmartTRK> SmartTRK { get { return GetTable<FendevikDbSmartTRK>(); } }
        public Table<DbUsers> Users { get { return GetTable<DbUsers>(); } }

        public Table<DbControllerUsers> ControllerUsers { get { return GetTable<DbControllerUsers>(); } }

        public Table<DbControllerOrgs> ControllerOrgs { get { return GetTable<DbControllerOrgs>(); } }

        public Table<DbFendevikDbUsersLimit> UsersLimit { get { return GetTable<DbFendevikDbUsersLimit>(); } }
        public Table<DbFendevikDbUsersLimit2> UsersLimit2 { get { return GetTable<DbFendevikDbUsersLimit2>(); } }

        public Table<FendevikDbCarsLimit> CarsLimit { get { return GetTable<FendevikDbCarsLimit>(); } }
        public Table<FendevikDbCarsLimit2> CarsLimit2 { get { return GetTable<FendevikDbCarsLimit2>(); } }

        public Table<FendevikDbGroups> ControllerGroups { get { return GetTable<FendevikDbGroups>(); } }

        public Table<FendevikDbCars> Cars { get { return GetTable<FendevikDbCars>(); } }

        public Table<FendevikDbControllerCars> ControllerCars { get { return GetTable<FendevikDbControllerCars>(); } }

        public Table<DbFillings> Fillings { get { return GetTable<DbFillings>(); } }

        public Table<DbLevelMeters> LevelMeters { get { return GetTable<DbLevelMeters>(); } }

        public Table<DbLevelMetersData> LevelMetersData { get { return GetTable<DbLevelMetersData>(); } }

        public Table<FendevikDbModem> ModemConfig { get { return GetTable<FendevikDbModem>(); } }

        public Table<FendevikDbJournalReadParams> JournalParams { get { return GetTable<FendevikDbJournalReadParams>(); } }

        public Table<FendevikDbOrganizations> Organizations { get { return GetTable<FendevikDbOrganizations>(); } }

        /// <summary>
        /// The Data1 type is named explicitly because this namespace also declares a
        /// FendevikDbAccountTransactions, which would win for the unqualified name here. That Data2
        /// type is the one that takes a Data1 row and builds an INSERT text from it.
        /// </summary>
        public Table<Data1.FendevikDbAccountTransactions> AccountTransactions { get { return GetTable<Data1.FendevikDbAccountTransactions>(); } }

        public Table<FendevikDbFuelPrices> FuelPrices { get { return GetTable<FendevikDbFuelPrices>(); } }

        public Table<FendevikDbPrinter> ControllerPrinter { get { return GetTable<FendevikDbPrinter>(); } }
        public Table<FendevikDbGsmLogger> GsmLogger { get { return GetTable<FendevikDbGsmLogger>(); } }
        public Table<DbOilDepots> OilDepots { get { return GetTable<DbOilDepots>(); } }

        public Table<DbTanks> Tanks { get { return GetTable<DbTanks>(); } }
        public Table<DbTankSections> TankSections { get { return GetTable<DbTankSections>(); } }
        public Table<DbPourings> Pourings { get { return GetTable<DbPourings>(); } }
        public Table<DbPourings2> Pourings2 { get { return GetTable<DbPourings2>(); } }

        public Table<FendevikDbLevelMeterParams> LevelMetersParams { get { return GetTable<FendevikDbLevelMeterParams>(); } }
        public Table<FendevikDbChangeParams> ChangeParams { get { return GetTable<FendevikDbChangeParams>(); } }

        public Table<FendevikDbPlanFillings> PlanFillings { get { return GetTable<FendevikDbPlanFillings>(); } }
        public Table<FendevikDbPlanTankFillings> PlanTankFillings { get { return GetTable<FendevikDbPlanTankFillings>(); } }
        public Table<FendevikDbLevelMeterTable> LmTable { get { return GetTable<FendevikDbLevelMeterTable>(); } }
        public Table<FendevikDbGroupTanks> TankGroups { get { return GetTable<FendevikDbGroupTanks>(); } }

        public Table<ControllerDates> ControllerDates { get { return GetTable<ControllerDates>(); } }
        public Table<FendevikDbTrkSummator> Summators { get { return GetTable<FendevikDbTrkSummator>(); } }
        public Table<FendevikDbPlanGroupTanksFillings> PlanGroupTanksFillings { get { return GetTable<FendevikDbPlanGroupTanksFillings>(); } }
        public Table<ControllerCardReader> CardReaderParam { get { return GetTable<ControllerCardReader>(); } }
        public Table<FendevikDbControllerEvent> EventController { get { return GetTable<FendevikDbControllerEvent>(); } }
        public Table<FendevikDbLinkType> LinkConfigs { get { return GetTable<FendevikDbLinkType>(); } }
        public Table<FendevikDbConfigAutoReport> ConfigAutoReports { get { return GetTable<FendevikDbConfigAutoReport>(); } }

        /// <summary>
        /// Written as an expression body, but it works exactly like the get-only properties around
        /// it.
        /// </summary>
        public Table<FendevikDBFuelDispensingSync> FuelDispensingSync => GetTable<FendevikDBFuelDispensingSync>();

        public Table<FendevikDbLogActionUser> LogActionUser { get { return GetTable<FendevikDbLogActionUser>(); } }//v5.1

        public Table<FendevikDbJournalConnect> LogConnects { get { return GetTable<FendevikDbJournalConnect>(); } }//v5.2.5

        public Table<ComputerSoftwareVersionRun> MonitoringRunSoftware { get { return GetTable<ComputerSoftwareVersionRun>(); } }//v5.2.5

    }
    #endregion
}
