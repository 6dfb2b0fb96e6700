using System;
using System.Diagnostics;
using System.IO;
using Xunit;

/// <summary>
/// Runs a program of this solution as a user does: under Mono, in a new working directory, with
/// the DirectInput stand-in's devices from devices.txt there.
/// </summary>
public abstract class ProgramTest : IDisposable
{
    protected readonly string directory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

    public void Dispose()
    {
        Directory.Delete(directory, true);
    }

    protected void WriteFile(string name, params string[] lines)
    {
        File.WriteAllLines(Path.Combine(directory, name), lines);
    }

    protected Process Start(string program, string arguments)
    {
        var info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program) + "\" " + arguments)
        {
            WorkingDirectory = directory,
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true
        };
        info.EnvironmentVariables["DIRECTINPUT_DEVICES"] = Path.Combine(directory, "devices.txt");
        return Process.Start(info);
    }

    /// <summary>Runs the program to its end with that standard input.</summary>
    protected (int ExitCode, string Output, string Error) Run(string program, string arguments, string input = "")
    {
        using (Process process = Start(program, arguments))
        {
            process.StandardInput.Write(input);
            process.StandardInput.Close();
            var output = process.StandardOutput.ReadToEndAsync();
            var error = process.StandardError.ReadToEndAsync();
            Assert.True(process.WaitForExit(30000), program + " did not end");
            return (process.ExitCode, output.Result, error.Result);
        }
    }
}
