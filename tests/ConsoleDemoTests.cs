using System;
using System.IO;
using Xunit;

namespace Tests
{
    public class ConsoleDemoTests
    {
        // Runs the console demo through its own Main with the given standard input.
        static string Run(string input)
        {
            var stdin = Console.In;
            var stdout = Console.Out;
            var output = new StringWriter();
            try
            {
                Console.SetIn(new StringReader(input));
                Console.SetOut(output);
                typeof(MVC.Model.MVC_Model).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetIn(stdin);
                Console.SetOut(stdout);
            }
            return output.ToString();
        }

        [Fact]
        public void EachLineShowsItsLengthAndTheCountUntilAnEmptyLine()
        {
            var output = Run("abc\nhello world\n\nnot read\n");

            var nl = Environment.NewLine;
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

            var nl = Environment.NewLine;
            Assert.EndsWith(
                "Wprowadź tekst: Długość tekstu: 0" + nl + "Liczba przechowywanych łańcuchów: 2" + nl + "OK." + nl, output);
        }
    }
}
