/*
 * Runs a setup executable chosen by the processor architecture in the environment and waits for it
 * to finish. If that file is not in the working directory, nothing runs.
 */
namespace DT_DELIB_Setup_Starter
{
    using System;
    using System.Diagnostics;
    using System.IO;

    /// <summary>
    /// The program.
    /// </summary>
    class Program
    {
        #region Methods

        /// <summary>
        /// Defines the entry point of the application.
        /// </summary>
        /// <param name="args">
        /// The arguments.
        /// </param>
        static void Main(string[] args)
        {
            Process CurrentProcess = new Process();

            // Uppercasing lets a value such as "amd64" match the case below.
            string ProcArchitecture = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE").ToUpper();

            switch (ProcArchitecture)
            {
                case "AMD64":
                    CurrentProcess.StartInfo.FileName = "delib-setup_x64.exe";
                    break;
                
                // Any other value, such as "X86", selects the executable without the x64 suffix.
                default:
                    CurrentProcess.StartInfo.FileName = "delib-setup.exe";
                    break;
            }

            // The relative file name resolves against the current working directory.
            if (File.Exists(CurrentProcess.StartInfo.FileName))
            {
                CurrentProcess.Start();
                CurrentProcess.WaitForExit();
            }
        }

        #endregion
    }
}
