/*
 * Checks the activity service against a live PostgreSQL database chosen by the MP2003_DB
 * environment variable. Heartbeats must appear after one cycle and be counted per station type,
 * and stopping or clearing must remove them. Station IDs are length-checked, a second Start is
 * refused, and no row becomes visible while a transaction is open.
 */
using System;
using System.Collections;
using System.Threading;
using QuaneRen.MP2003.Globals;
using QuaneRen.MP2003.Globals.License;
using Xunit;

namespace QuaneRen.MP2003.DataProviders.Tests
{
    /// <summary>
    /// Тесты службы активности на базе данных PostgreSQL; одна таблица на все тесты, поэтому один класс
    /// </summary>
    public class ActivityServiceTests
    {
        /// <summary>
        /// One activity cycle in milliseconds; waiting this long lets every started service write
        /// its record before the counts are read.
        /// </summary>
        private const int Cycle = 11000;

        /// <summary>
        /// xUnit creates a new class instance for each test, so each test opens its own connection.
        /// </summary>
        private MPDataBase dataBase = new MPDataBase(
            Environment.GetEnvironmentVariable("MP2003_DB") ?? "Host=localhost;Username=mp;Password=mp;Database=mp");

        [Fact]
        public void HeartbeatIsKeptCountedAndCleared()
        {
            ActivityService.ClearAllActivityInfo(dataBase);
            ActivityService server = new ActivityService(dataBase, SystemType.DataServer, "srv-1");
            ActivityService scale = new ActivityService(dataBase, SystemType.ScaleManager, "scale-1");
            server.Start();
            scale.Start();
            Thread.Sleep(Cycle);

            Assert.Equal(1, server.GetStationsCount(SystemType.DataServer));
            Assert.Equal(1, server.GetStationsCount(SystemType.ScaleManager));
            Hashtable counts = server.GetStationsCount();
            Assert.Equal(2, counts.Count);
            Assert.Equal(1, counts[SystemType.DataServer]);
            Assert.Equal(1, counts[SystemType.ScaleManager]);

            scale.Stop();
            // Checked without waiting, so Stop must remove the station's record at once.
            Assert.Equal(0, server.GetStationsCount(SystemType.ScaleManager));
            Assert.Equal(1, server.GetStationsCount(SystemType.DataServer));

            server.ClearAllActivityInfo();
            Assert.Empty(server.GetStationsCount());
            server.Stop();
        }

        [Fact]
        public void BadStationIdAndSecondStartAreRefused()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => new ActivityService(dataBase, SystemType.DataServer, ""));
            // Lengths 0 and 51 are refused while 50 is accepted, matching StationIDMaxLength.
            Assert.Throws<ArgumentOutOfRangeException>(() => new ActivityService(dataBase, SystemType.DataServer, new string('x', 51)));

            ActivityService service = new ActivityService(dataBase, SystemType.DataServer, new string('x', 50));
            service.Start();
            MPException e = Assert.Throws<MPException>(() => service.Start());
            Assert.Equal("Служба активности уже запущена.", e.Message);
            service.Stop();
        }

        [Fact]
        public void NoRowIsWrittenWhileInTransaction()
        {
            ActivityService.ClearAllActivityInfo(dataBase);
            // The transaction is opened under the database lock; while it stays open the service's
            // record must not be counted, and one cycle after Commit it must appear.
            lock(dataBase)
            {
                dataBase.BeginTransaction();
            }
            ActivityService service = new ActivityService(dataBase, SystemType.ReportBuilder, "rb-1");
            service.Start();
            Thread.Sleep(Cycle);
            Assert.Equal(0, service.GetStationsCount(SystemType.ReportBuilder));

            lock(dataBase)
            {
                dataBase.CommitTransaction();
            }
            Thread.Sleep(Cycle);
            Assert.Equal(1, service.GetStationsCount(SystemType.ReportBuilder));
            service.Stop();
        }
    }
}
