/*
 * Imports a COM interface, identified by its Guid, that exposes parameterless Dodaj methods, each
 * returning a SuDokument interface, plus WczytajDokument, which takes an id as object. For
 * early-bound calls, the declaration order of these members sets their vtable slots, so reordering
 * or inserting members would send calls to the wrong slots.
 */
using System;
using System.Runtime.InteropServices;
namespace InsERT
{
    [ComImport]
    [Guid("D0253C29-C18B-466C-91FC-B0D29BF38ADB")]
    public interface SuDokumentyManager : _GTA
    {
        /// <summary>
        /// Each DispId must equal the dispatch id the COM component uses for that member. The
        /// numbers here are not contiguous, so they cannot be derived from position.
        /// </summary>
        [DispId(109)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SuDokument DodajFS();
        [DispId(112)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SuDokument DodajMM();
        [DispId(113)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SuDokument DodajPA();
        [DispId(114)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SuDokument DodajPAi();
        [DispId(115)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SuDokument DodajPW();
        [DispId(116)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SuDokument DodajPZ();
        [DispId(119)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SuDokument DodajRW();
        [DispId(120)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SuDokument DodajWZ();
        [DispId(122)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SuDokument DodajZD();
        [DispId(123)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SuDokument DodajZK();
        SuDokument WczytajDokument(object vrpId);
    }
}
