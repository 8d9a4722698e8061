// Stand-in for the phone: starts the app named on the command line (and, as a tile or toast deep
// link does, an optional page URI), then reads one command a line from standard input and prints
// the screen after each.
using System;

namespace PhoneHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: PhoneHost APP [PAGE-URI]   (APP: PhongThuyWP7 or CloudLunarCalendar)");
                return 2;
            }
            var phone = Phone.Start(args[0], args.Length > 1 ? args[1] : null, null);
            Console.WriteLine(phone.Screen());
            string line;
            while (!phone.Closed && (line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length == 0)
                    continue;
                Console.WriteLine("> " + line);
                Console.WriteLine(phone.Run(line));
            }
            if (!phone.Closed)
                phone.Run("quit");
            return phone.Crashed ? 1 : 0;
        }
    }
}
