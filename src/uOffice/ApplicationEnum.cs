/*
 * Selects which Office program ApplicationBase starts and which process it kills.
 */
namespace DordaTra.uOffice
{
    internal enum ApplicationEnum
    {
        Access = 0,
        Excel = 1,
        Word = 2,
    }
}
