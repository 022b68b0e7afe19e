using System;
using System.Diagnostics;
using System.Text;
using Xunit;

namespace Tests
{
    public class ConsoleDemoTests
    {
        // Runs the built console demo as its users do, under mono, with the given standard input.
        static string Run(string input)
        {
            var exe = new Uri(typeof(MVC.Model.MVC_Model).Assembly.CodeBase).LocalPath;
            var start = new ProcessStartInfo("mono", "\"" + exe + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8,
            };
            start.EnvironmentVariables["LANG"] = "C.UTF-8";
            using (var demo = Process.Start(start))
            {
                demo.StandardInput.Write(input);
                demo.StandardInput.Close();
                var output = demo.StandardOutput.ReadToEnd();
                demo.WaitForExit();
                return output;
            }
        }

        [Fact]
        public void EachLineShowsItsLengthAndTheCountUntilAnEmptyLine()
        {
            var output = Run("abc\nhello world\n\nnot read\n");

            const string nl = "\n";
            Assert.Equal(
                "Wprowadź tekst: Długość tekstu: 3" + nl + "Liczba przechowywanych łańcuchów: 1" + nl +
                "Wprowadź tekst: Długość tekstu: 11" + nl + "Liczba przechowywanych łańcuchów: 2" + nl +
                "Wprowadź tekst: Długość tekstu: 0" + nl + "Liczba przechowywanych łańcuchów: 3" + nl +
                "OK." + nl, output);
        }

        [Fact]
        public void EndOfInputWithoutAnEmptyLineCountsTheEndAsAnEmptyLine()
        {
            var output = Run("abc\n");

            const string nl = "\n";
            Assert.EndsWith(
                "Wprowadź tekst: Długość tekstu: 0" + nl + "Liczba przechowywanych łańcuchów: 2" + nl + "OK." + nl, output);
        }
    }
}
