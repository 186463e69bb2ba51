// Stand-in for EZPImport.exe, the data import program that the host product installs next to the
// program and that Plik > Import danych starts. It only reports that it was started.
using System;

namespace EZPImport
{
    static class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("EZPImport: uruchomiono import danych ({0})", string.Join(" ", args));
        }
    }
}
