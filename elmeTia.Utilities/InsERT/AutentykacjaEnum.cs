/*
 * Enum used by the COM property _GT.Autentykacja. Its implicit values are 0 and 1 in declaration
 * order, so reordering the members changes the numbers passed across.
 */
using System.Runtime.InteropServices;
namespace InsERT
{
    public enum AutentykacjaEnum
    {
        gtaAutentykacjaMieszana,
        gtaAutentykacjaWindows
    }
}
