/*
 * Prints the application name, three messages and the pixel size of each bundled image, all read
 * from the Resources class; an optional first argument picks the culture used for the string
 * lookups.
 */
using System;
using System.Drawing;
using System.Globalization;
using GPdotNET.Properties;

namespace Example
{
    static class Program
    {
        static void Main(string[] args)
        {
            // This is set before any lookup so every string read below uses it; a name CultureInfo
            // does not recognise throws instead.
            if (args.Length > 0)
                Resources.Culture = new CultureInfo(args[0]);

            Console.WriteLine(Resources.SR_ApplicationName);
            Console.WriteLine(Resources.SR_LoadTrainingDataFirst);
            Console.WriteLine(Resources.SR_PopulationSizeInvalid);
            Console.WriteLine(Resources.SR_AskForSave);

            var images = new (string Name, Bitmap Bitmap)[]
            {
                ("gp16", Resources.gp16), ("gp24", Resources.gp24), ("gp32", Resources.gp32),
                ("gp48", Resources.gp48), ("gp64", Resources.gp64), ("gp128", Resources.gp128),
                ("gp256", Resources.gp256), ("gpabout", Resources.gpabout),
            };
            foreach (var (name, bitmap) in images)
                Console.WriteLine($"{name}: {bitmap.Width}x{bitmap.Height}");
            var logo = Resources.gpLogo;
            Console.WriteLine($"gpLogo: {logo.Width}x{logo.Height}");
        }
    }
}
