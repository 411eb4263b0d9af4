/*
 * Declares COM interop interfaces for the Scripting runtime's text stream and file system, along
 * with its IOMode and Tristate enums. TypeIdentifier marks them as type-equivalent, so the runtime
 * matches them to the COM types by GUID or by scoped name rather than by this assembly. Calls are
 * dispatched by the DispId on each member.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Scripting
{
    [ComImport]
    [Guid("53BAD8C1-E718-11CF-893D-00A0C9054228")]
    [TypeIdentifier]
    public interface ITextStream
    {
        /// <summary>
        /// The property and its getter carry the same DispId, so both resolve to the same dispatch
        /// member.
        /// </summary>
        [DispId(10002)]
        bool AtEndOfStream
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10002)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadLine();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10008)]
        void WriteLine([In][MarshalAs(UnmanagedType.BStr)] string Text = "");
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10012)]
        void Close();
    }


    [Guid("2A0B9D10-4B87-11D3-A97A-00104B365C9F")]
    [ComImport]
    [TypeIdentifier]
    public interface IFileSystem3 : IFileSystem
    {
        /// <summary>
        /// The defaults make a plain call open an existing file for reading with
        /// Tristate.TristateFalse as the format, and Create stays false unless it is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1100)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextStream OpenTextFile([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] IOMode IOMode = IOMode.ForReading, [In] bool Create = false, [In] Tristate Format = Tristate.TristateFalse);
    }

    [TypeIdentifier("420b2830-e718-11cf-893d-00a0c9054228", "Scripting.IOMode")]
    public enum IOMode
    {
        /// <summary>
        /// These numbers are what the COM method receives, so changing one changes the mode that is
        /// requested.
        /// </summary>
        ForReading = 1,
        ForWriting = 2,
        ForAppending = 8
    }

    [TypeIdentifier("420b2830-e718-11cf-893d-00a0c9054228", "Scripting.Tristate")]
    public enum Tristate
    {
        TristateTrue = -1,
        TristateFalse = 0,
        TristateUseDefault = -2,
        /// <summary>
        /// TristateMixed and TristateUseDefault share -2, so at run time the two cannot be told
        /// apart.
        /// </summary>
        TristateMixed = -2
    }
}
