// Stand-in for the updater, which is outside code: it only writes down the arguments it was started
// with, on its console and in argumentos.txt beside it.
using System;
using System.IO;

namespace Actualizador
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string argumentos = string.Join(Environment.NewLine, args);
            Console.WriteLine(argumentos);
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "argumentos.txt"), argumentos);
        }
    }
}
