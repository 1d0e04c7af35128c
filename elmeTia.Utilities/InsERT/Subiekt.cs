/*
 * Imports the COM interface Subiekt, built on Aplikacja and _GTA. It provides a Zakoncz call
 * returning bool, a MagazynId value, and getters for four manager interfaces. DefaultMember names
 * Baza as the member late-bound callers reach when they give no member name.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
namespace InsERT
{
    [ComImport]
    [Guid("1AC1D192-883C-4B55-9EF3-19DE0DE3FC68")]
    [DefaultMember("Baza")]
    public interface Subiekt : Aplikacja, _GTA
    {
        [DispId(7)]
        bool Zakoncz();

        /// <summary>
        /// MagazynId is marshalled as a VARIANT in both directions, so any COM-compatible value can
        /// be read or assigned.
        /// </summary>
        object MagazynId { [DispId(15)][return: MarshalAs(UnmanagedType.Struct)] get; [DispId(15)][param: In][param: MarshalAs(UnmanagedType.Struct)] set; }
        SuDokumentyManager SuDokumentyManager { [DispId(23)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        KontrahenciManager KontrahenciManager { [DispId(24)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        TowaryManager TowaryManager { [DispId(25)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        InwentaryzacjaManager InwentaryzacjaManager { [DispId(28)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
