using System.Runtime.InteropServices;

namespace WELROFEN.SSGearNet;

/// <summary>
/// Sequential layout mirrors the Win32 PRINTER_DEFAULTS struct, with its pointer fields held as
/// nint.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
[ComVisible(false)]
public struct PRINTER_DEFAULTS
{
    public nint pDatatype;
    public nint pDevMode;
    public int DesiredAccess;
}
