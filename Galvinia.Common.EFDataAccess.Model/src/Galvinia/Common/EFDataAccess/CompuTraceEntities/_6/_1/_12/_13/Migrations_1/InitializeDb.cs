/*
 * Migrates a database schema in Entity Framework 6 code-based migration style: Up calls six
 * table-group steps in a fixed sequence, and Down calls its own six steps starting from the last
 * group Up creates. SeedData queues five SQL script files through SqlFile, numbered 001 to 005 and
 * taken in that order.
 */
namespace Galvinia.Common.EFDataAccess.CompuTraceEntities._6._1._12._13.Migrations_1
{
    using System.Data.Entity.Migrations;
    
    public sealed partial class InitializeDb : DbMigration
    {
        /// <summary>
        /// The InitializeDb pieces each hold part of the steps; Up runs them in the order below and
        /// Down undoes them in reverse.
        /// </summary>
        public override void Up()
        {
            // Each step runs after the previous one, so moving a call changes which tables already
            // exist when the next step runs.
            UpBaseMapTables();
            UpObisTables();
            UpUserAccountTables();
            UpCt660Tables();
            UpStationAnalyteTables();
            UpMeasurementPointTables();
        }

        public override void Down()
        {
            // Down begins with the measurement point tables, the group Up creates last.
            DownMeasurementPointTables();
            DownStationAnalyteTables();
            DownCt660Tables();
            DownUserAccountTables();
            DownBaseMapTables();
            DownComputraceTables();
        }

        public void SeedData()
        {
            // The scripts go in numeric order, so each one comes after the statements of the
            // scripts before it.
            Seed1();
            Seed2();
            Seed3();
            Seed4();
            Seed5();
        }
        
        public void Seed1()
        {
            // The escaped "\\" is one backslash between folder and file name, and the Seed methods
            // differ only in the three-digit script number.
            string resourceName = "CompuTraceEntities.6.1.12.13\\ct.6.1.12.13.seed.001.sql";
            this.SqlFile(resourceName);
        }

        public void Seed2()
        {
            string resourceName = "CompuTraceEntities.6.1.12.13\\ct.6.1.12.13.seed.002.sql";
            this.SqlFile(resourceName);
        }

        public void Seed3()
        {
            string resourceName = "CompuTraceEntities.6.1.12.13\\ct.6.1.12.13.seed.003.sql";
            this.SqlFile(resourceName);
        }

        public void Seed4()
        {
            string resourceName = "CompuTraceEntities.6.1.12.13\\ct.6.1.12.13.seed.004.sql";
            this.SqlFile(resourceName);
        }

        public void Seed5()
        {
            string resourceName = "CompuTraceEntities.6.1.12.13\\ct.6.1.12.13.seed.005.sql";
            this.SqlFile(resourceName);
        }
    }
}
