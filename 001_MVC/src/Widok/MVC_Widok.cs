/*
 * Writes the prompt, statistics read from the model, and the closing message to the console.
 */
using System;

namespace MVC.Widok
{
    static class MVC_Widok
    {
        public static void WyświetlTekstZachęty()
        {
            // Write, not WriteLine, so the typed text follows the prompt on the same line.
            Console.Write("Wprowadź tekst: ");
        }

        public static void WyświetlInformacje(Model.MVC_Model m)
        {
            Console.WriteLine($"Długość tekstu: {m.DługośćOstatniegoŁańcucha}");
            Console.WriteLine($"Liczba przechowywanych łańcuchów: {m.LiczbaŁańcuchówWPamięci}");
        }

        public static void WyświetlInformacjeOPoprawnymZakończeniuProgramu()
        {
            Console.WriteLine("OK.");
        }
    }
}
