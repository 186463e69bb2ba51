// Stand-in for the host product Przetargi4, which installs the program's templates and writes its
// values under HKCU\Software\Forum\Przetargi4. It writes those values into this machine's registry
// (Mono keeps it under ~/.mono/registry):
//   Przetargi4.exe MAIN_PATH [WORKING_PATH [name street postcode town phone e-mail]]
// MAIN_PATH is the folder that holds zpsr\ (the program's build output). WORKING_PATH is the host's
// data folder: when it is set the program keeps its files in WORKING_PATH\ewidencjazamowien without
// asking; when it is left out (or "") the program asks for its folder on the first start. The
// orderer's data (zamawiajacy1..6) defaults to a sample orderer.
using System;
using Microsoft.Win32;

namespace Przetargi4
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Użycie: Przetargi4.exe MAIN_PATH [WORKING_PATH [nazwa ulica kod miejscowość telefon e-mail]]");
                return 1;
            }
            string[] zamawiajacy = { "Gmina Przykładowa", "ul. Główna 1", "00-001", "Warszawa", "22 000 00 00", "zamowienia@example.pl" };
            for (int i = 2; i < args.Length && i - 2 < zamawiajacy.Length; i++)
                zamawiajacy[i - 2] = args[i];

            using (var key = Registry.CurrentUser.CreateSubKey(@"Software\Forum\Przetargi4"))
            {
                key.SetValue("MainPath", args[0]);
                if (args.Length > 1 && args[1] != "")
                    key.SetValue("WorkingPath", args[1]);
                for (int i = 0; i < zamawiajacy.Length; i++)
                    key.SetValue("zamawiajacy" + (i + 1), zamawiajacy[i]);
            }
            Console.WriteLine(@"Zapisano HKCU\Software\Forum\Przetargi4: MainPath={0}, zamawiajacy1={1}", args[0], zamawiajacy[0]);
            return 0;
        }
    }
}
