/*
 * Starts one activity service per station named on the command line and lets them run for one
 * cycle. It then prints the per-type counts of active stations, stops the services and prints the
 * counts again, and finally lists the parameters of three licence providers. All services share
 * one database object, and activity records are cleared first so that the counts reflect only this
 * run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using QuaneRen.Globals.License;
using QuaneRen.MP2003.DataProviders;
using QuaneRen.MP2003.Globals;
using QuaneRen.MP2003.Globals.License;

namespace QuaneRen.MP2003.Examples
{
    /// <summary>
    /// Пример вызывающей стороны: запускает службы активности станций из аргументов (пары ID ТИП),
    /// выводит количество активных станций и описания лицензий
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            MPDataBase dataBase = new MPDataBase(
                Environment.GetEnvironmentVariable("MP2003_DB") ?? "Host=localhost;Username=mp;Password=mp;Database=mp");
            ActivityService.ClearAllActivityInfo(dataBase);

            List<ActivityService> services = new List<ActivityService>();
            // Arguments are read as ID TYPE pairs, and the i + 1 bound drops an unpaired trailing
            // argument, so "srv-1 DataServer scale-1" starts only srv-1.
            for(int i = 0; i + 1 < args.Length; i += 2)
            {
                // Enum.Parse throws ArgumentException for an unknown type name, and the
                // ArgumentOutOfRangeException the service constructor throws for an empty or
                // over-long ID derives from it, so a bad pair is reported and skipped while the
                // other pairs still start.
                try
                {
                    SystemType systemType = (SystemType)Enum.Parse(typeof(SystemType), args[i + 1]);
                    ActivityService service = new ActivityService(dataBase, systemType, args[i]);
                    service.Start();
                    services.Add(service);
                }
                catch(ArgumentException e)
                {
                    Console.WriteLine("Station '{0}' refused: {1}", args[i], e.Message);
                }
            }

            // Waits 11 seconds, the span the tests call one cycle, so each started service has
            // written its activity before the first count.
            Thread.Sleep(11000);
            PrintCounts("Active stations after one cycle:", ActivityService.GetStationsCount(dataBase));
            foreach(ActivityService service in services)
                service.Stop();
            PrintCounts("Active stations after stop:", ActivityService.GetStationsCount(dataBase));

            foreach(ILicProvider provider in new ILicProvider[] { new DataServerLicProvider(), new ScaleManagerLicProvider(), new ReportBuilderLicProvider() })
            {
                Console.WriteLine();
                Console.WriteLine("{0} {1} licence {2}", provider.SystemName, provider.SystemID, provider.LicVersion);
                foreach(Parameter parameter in provider.Parameters)
                    Console.WriteLine("  {0} {1}: {2} ({3}..{4})", parameter.Key, parameter.Name, parameter.Value, parameter.MinValue, parameter.MaxValue);
            }
        }

        private static void PrintCounts(string title, Hashtable counts)
        {
            Console.WriteLine(title);
            if(counts.Count == 0)
                Console.WriteLine("  none");
            foreach(DictionaryEntry entry in counts)
                Console.WriteLine("  {0}: {1}", entry.Key, entry.Value);
        }
    }
}
