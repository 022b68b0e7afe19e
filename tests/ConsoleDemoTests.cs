/*
 * Tests the console demo end to end. It runs the built program under mono, feeds it standard input
 * and compares the whole output: for each line, a prompt, that line's length and the count of
 * stored lines, then OK.
 */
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
            // The assembly that holds MVC.Model.MVC_Model is the demo's executable; its CodeBase
            // URI is turned into a quoted file path for mono.
            var start = new ProcessStartInfo("mono", "\"" + new Uri(typeof(MVC.Model.MVC_Model).Assembly.CodeBase).LocalPath + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8,
            };
            // A UTF-8 locale makes the demo write UTF-8, the encoding the test reads the Polish
            // prompts with.
            start.EnvironmentVariables["LANG"] = "C.UTF-8";
            using (var demo = Process.Start(start))
            {
                demo.StandardInput.Write(input);
                // Closing input before reading lets the demo reach end of input and exit, so
                // ReadToEnd returns.
                demo.StandardInput.Close();
                return demo.StandardOutput.ReadToEnd();
            }
        }

        [Fact]
        public void EachLineShowsItsLengthAndTheCountUntilAnEmptyLine()
        {
            // The empty line is itself stored and counted as the third string, and nothing after
            // it is read.
            Assert.Equal(
                "Wprowadź tekst: Długość tekstu: 3\nLiczba przechowywanych łańcuchów: 1\n" +
                "Wprowadź tekst: Długość tekstu: 11\nLiczba przechowywanych łańcuchów: 2\n" +
                "Wprowadź tekst: Długość tekstu: 0\nLiczba przechowywanych łańcuchów: 3\nOK.\n",
                Run("abc\nhello world\n\nnot read\n"));
        }

        [Fact]
        public void EndOfInputWithoutAnEmptyLineCountsTheEndAsAnEmptyLine()
        {
            Assert.EndsWith("Wprowadź tekst: Długość tekstu: 0\nLiczba przechowywanych łańcuchów: 2\nOK.\n", Run("abc\n"));
        }
    }
}
