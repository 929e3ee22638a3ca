/*
 * Reads two command-line arguments and hands them to NMRegister.ContextMenu, which the usage text
 * describes as adding a Windows Explorer context menu entry. Wrong input prints usage instead, and
 * any exception ends with exit code 1.
 */
using System;
using MainLib;

namespace RegisterProgram
{
    class Program
    {
        public static void help()
        {
            Console.WriteLine("RegisterProgram <path> <target>");
            Console.WriteLine("to Add Context menu for Windows Explorer");
            Console.WriteLine("For example, RegisterProgram \"Open With Notepad\" \"notepad %1\"");
            Console.WriteLine("Another Example is RegisterProgram.exe \"Open With CMD\" \"cmd.exe\"");
        }
        static void Main(string[] args)
        {
            // The "-h" check only matters with two arguments, such as "-h x", since one argument
            // already fails the count; usage then exits with code 0.
            if (args.Length != 2 || args[0] == "-h")
            {
                help();
                return;
            }
            try
            {
                NMRegister r = new NMRegister();
                // The first argument is the menu label and the second is the command, such as
                // "notepad %1".
                r.ContextMenu(args[0],args[1]);
            }
            catch(Exception x)
            {
                // The message and the stack trace are printed, and the process exits with 1.
                Console.WriteLine(x.Message);
                Console.WriteLine(x.StackTrace);
                Environment.ExitCode = 1;
            }
            
        }
    }
}
