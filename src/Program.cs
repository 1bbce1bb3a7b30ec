/*
 * Command-line tool: one argument prints its BCrypt hash, and a hash followed by a password prints
 * true or false for whether they match. No arguments, "/?" first, or three or more arguments print
 * usage.
 */
using System;

namespace bCryptHash
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                PrintHelp();
            } else if (args[0].Equals("/?")) {
                PrintHelp();
            } else if (args.Length == 1) {
                PrintHash(args[0]);
            } else if (args.Length == 2) {
                CheckHash(args[0],args[1]);
            }
            
            else
            {
                PrintHelp();
            }
        }

        private static void PrintHelp() {
            Console.WriteLine("Usage is: bCryptHash.exe [password] [hash password]");
        }

        private static void PrintHash(string input) {
            Console.WriteLine(BCrypt.Net.BCrypt.HashPassword(input));
        }

        private static void CheckHash(string hash,string input) {
            // Verify takes the plain password first, the reverse of CheckHash's parameter order.
            if (BCrypt.Net.BCrypt.Verify(input,hash)) {
                Console.WriteLine("true");
            }
            else {
                Console.WriteLine("false");
            }
        }
    }
}
