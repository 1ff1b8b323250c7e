using System.Runtime.InteropServices;

namespace WELROFEN.SSGearNet;

/// <summary>
/// Mirrors Win32 PRINTER_INFO_9, whose only field points to a DEVMODE buffer.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
[ComVisible(false)]
public struct PRINTER_INFO_9
{
    public nint pDevMode;
}
