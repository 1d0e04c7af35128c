/*
 * Imports the COM interface _GT, which has six string properties, an authentication mode, and
 * Uruchom, returning an Aplikacja interface. Each property uses one DispId for both its getter and
 * setter, so reading and writing the same value go through the same dispatch id.
 */
using System;
using System.Runtime.InteropServices;
namespace InsERT
{
    [ComImport]
    [Guid("A60CB276-B0FB-498E-8885-33B01B4525E9")]
    public interface _GT
    {
        /// <summary>
        /// Every string property here is marshalled as a BSTR both when read and when assigned, and
        /// setters pass the value in only.
        /// </summary>
        string Serwer
        {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(4)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string Baza
        {
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(5)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string Uzytkownik
        {
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(6)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string UzytkownikHaslo
        {
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(7)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string Operator
        {
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(8)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string OperatorHaslo
        {
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(9)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        AutentykacjaEnum Autentykacja { [DispId(11)] get; [DispId(11)] [param: In] set; }
        /// <summary>
        /// TypDopasowania and TypUruchomienia default to 0, so calling Uruchom() with no arguments
        /// sends 0 for both. The result comes back as a COM interface wrapped as Aplikacja.
        /// </summary>
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Aplikacja Uruchom([In] int TypDopasowania = 0, [In] int TypUruchomienia = 0);
    }
}
