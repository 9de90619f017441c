/*
 * Runs the setup starter under mono in a fresh temp folder with PROCESSOR_ARCHITECTURE set, and
 * checks which installer name it prints first. Tests in this assembly run one at a time because
 * the attribute below disables parallel collections.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SetupStarterTests
{
    /// <summary>The starter's output folder, where the build puts the setup stand-ins.</summary>
    private static readonly string BuiltDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.Replace(
        Path.Combine("tests", "bin"), Path.Combine("DT_DELIB_Setup_Starter", "bin")));

    private static string RunStarter(string folder, string architecture)
    {
        ProcessStartInfo start = new ProcessStartInfo("mono", Path.Combine(BuiltDir, "DT_DELIB_Setup_Starter.exe"))
        {
            WorkingDirectory = folder,
            UseShellExecute = false,
            RedirectStandardOutput = true
        };
        // The starter's choice follows this variable: AMD64 leads to the x64 installer name and
        // ARM64 to the plain one, as the asserts below expect.
        start.EnvironmentVariables["PROCESSOR_ARCHITECTURE"] = architecture;
        using (Process process = Process.Start(start))
        {
            // Reading all output before WaitForExit keeps a full pipe from stalling the child
            // process.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            // Every run must end with exit code 0, including the run in an empty folder.
            Assert.Equal(0, process.ExitCode);
            return output;
        }
    }

    [Fact]
    public void StartsTheInstallerOfTheArchitectureAndWaitsForIt()
    {
        string folder = Path.Combine(Path.GetTempPath(), "starter-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        foreach (string name in new[] { "delib-setup_x64.exe", "delib-setup.exe" })
            File.Copy(Path.Combine(BuiltDir, name), Path.Combine(folder, name));

        Assert.StartsWith("delib-setup_x64.exe", RunStarter(folder, "AMD64"));
        Assert.StartsWith("delib-setup.exe", RunStarter(folder, "ARM64"));

        foreach (string name in Directory.GetFiles(folder)) File.Delete(name);
        // Once the installers are deleted, the starter prints nothing and still exits with 0.
        Assert.Equal("", RunStarter(folder, "AMD64"));
        Directory.Delete(folder);
    }
}
