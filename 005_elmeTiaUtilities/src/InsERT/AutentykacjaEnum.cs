using System.Runtime.InteropServices;
namespace InsERT
{
    [TypeIdentifier("f1e91071-83cc-4766-90ba-e038b005ace5", "InsERT.AutentykacjaEnum")]
    public enum AutentykacjaEnum
    {
        /// <summary>
        /// Member order fixes the values, zero then one, as the COM side expects.
        /// </summary>
        gtaAutentykacjaMieszana,
        gtaAutentykacjaWindows
    }
}
