/*
 * Loops reading lines into the model and printing stats until an empty line or end of input.
 */
using System;

namespace MVC
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            bool kontynuować = true;
            do
            {
                Widok.MVC_Widok.WyświetlTekstZachęty();
                string łańcuch = Console.ReadLine();
                // Stored before the check, so the terminating empty line is counted too.
                m.Add(łańcuch);
                kontynuować = !string.IsNullOrEmpty(łańcuch);
                Widok.MVC_Widok.WyświetlInformacje(m);
            } while (kontynuować);

            Widok.MVC_Widok.WyświetlInformacjeOPoprawnymZakończeniuProgramu();
        }
        private static Model.MVC_Model m = new Model.MVC_Model();
    }
}
