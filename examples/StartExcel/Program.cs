/*
 * Starts Excel through ExcelApplication, shows it, prints its version and visibility, then
 * disposes it when the using block ends.
 */
using System;
using DordaTra.uOffice;

namespace StartExcel
{
    internal static class Program
    {
        private static void Main()
        {
            using (ExcelApplication excel = new ExcelApplication())
            {
                excel.SetVisible(true);
                Console.WriteLine("Version: " + excel.Version);
                Console.WriteLine("Visible: " + excel.CurrentApplication.Visible);
            }
        }
    }
}
