using System;
using System.Diagnostics;
using System.IO;

namespace EscapeAdminConsole
{
    class Program
    {
        static void Main(string[] args)
        {
           // Starting variables
            string currentDirectory = Directory.GetCurrentDirectory();
            string currentUser = Environment.UserName; 

            // Place files in correct folders
            ProcessStartInfo startInfoRedCopy = new ProcessStartInfo();
            startInfoRedCopy.FileName = "cmd.exe";
            startInfoRedCopy.WindowStyle = ProcessWindowStyle.Normal;
            startInfoRedCopy.Arguments = $"/k copy resource\\flows.json %userprofile%\\.node-red\\flows.json && exit";
            Process.Start(startInfoRedCopy);

            // Start API
            ProcessStartInfo startInfoRedApi = new ProcessStartInfo();
            startInfoRedApi.FileName = "cmd.exe";
            startInfoRedApi.WindowStyle = ProcessWindowStyle.Normal;
            startInfoRedApi.Arguments = $"/k cd api && npm run serve";
            Process.Start(startInfoRedApi);

            // Open Node Red
            ProcessStartInfo startInfoRed = new ProcessStartInfo();
            startInfoRed.FileName = "cmd.exe";
            startInfoRed.WindowStyle = ProcessWindowStyle.Normal;
            startInfoRed.Arguments = $"/k node-red";
            Process.Start(startInfoRed);

            // Open Setup Screen
            ProcessStartInfo startInfoSetup = new ProcessStartInfo();
            startInfoSetup.FileName = "cmd.exe";
            startInfoSetup.WindowStyle = ProcessWindowStyle.Normal;
            startInfoSetup.Arguments = $"/k source\\EscapeAdminSetup.exe && exit";
            Process.Start(startInfoSetup);
        }
    }
}
