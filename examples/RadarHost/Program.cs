using System;
using System.IO;

namespace RadarHost
{
    /// <summary>
    /// Starts the host on the workbook layout named by the argument (by default the one beside it) and runs
    /// the commands read from standard input, one a line.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            var host = new Host(Console.Out);
            host.Start(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Radar.workbook.xml"));
            Console.WriteLine("Radar host ready.");
            string line;
            while ((line = Console.ReadLine()) != null)
                host.Run(line);
        }
    }
}
