/*
 * Given exactly two integer arguments, saves them as timer and backup interval; it then always
 * reloads the settings and prints both values.
 */
using System;

namespace OCSEVER
{
    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length == 2)
            {
                ConfigInfo._Timer = Convert.ToInt32(args[0]);
                ConfigInfo._backupDeleteIntevar = Convert.ToInt32(args[1]);
                ConfigInfo.saveSettings();
            }
            ConfigInfo.LoadSettings();
            Console.WriteLine(ConfigInfo._Timer + " " + ConfigInfo._backupDeleteIntevar);
        }
    }
}
