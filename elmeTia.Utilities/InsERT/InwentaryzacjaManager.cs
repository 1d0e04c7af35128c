/*
 * COM interface identified by its Guid attribute. It has one dispatch member, 110, which takes a
 * VARIANT argument and returns an IWcDokument interface.
 */
using System;
using System.Runtime.InteropServices;
namespace InsERT
{
    [Guid("9707325D-4FAE-4EF2-8C94-B37628E38695")]
    [ComImport]
    public interface InwentaryzacjaManager : _GTA
    {
        [DispId(110)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWcDokument Dodaj([In] [MarshalAs(UnmanagedType.Struct)] object vData);
    }
}
