/*
 * Declares a COM dispatch interface of grid and sheet notifications that carry cell coordinates,
 * edit text or range addresses to a late-bound client.
 */
using System.Runtime.InteropServices;

namespace WELROFEN.SSGearNet;

[ComVisible(true)]
[Guid("ae1fffe1-2a07-4e98-a843-9156b155aefd")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface ISSGearNetEvents
{
    [DispId(90)]
    void Click(int row, int col);

    [DispId(91)]
    void DoubleClick(int row, int col);

    [DispId(92)]
    void RightClick(int clicks, int delta, int x, int y, int row, int col);

    [DispId(93)]
    void CellBeginEdit(bool cancel, string entry, string reason);

    [DispId(94)]
    void CellCancelEdit(bool cancel, int row, int col, string entry, string range);

    /// <summary>
    /// Returns object, so the receiver can pass a value back to whoever raised the edit end.
    /// </summary>
    [DispId(95)]
    object CellEndEdit(bool cancel, int row, int col, string entry, string range);

    [DispId(96)]
    void CellKeyUp(bool handled, bool alt, bool control, bool shift, int keycode);

    [DispId(97)]
    void ShapeAction(string title, double selectedIndex);

    [DispId(98)]
    void ContextMenuItemClick(string menuOption);

    [DispId(99)]
    void SheetChanged(string sheetName, int sheetNo);

    [DispId(100)]
    void MouseClick(string modifierKeys, string button, int clicks, int delta, int x, int y, int row, int col);

    [DispId(101)]
    void RangeChanged(string rangeAddress);

    [DispId(102)]
    void RangeSelectionChanged(string newRangeSelectionAddress);

    /// <summary>
    /// The nullable object return lets the receiver answer the selection change or return nothing.
    /// </summary>
    [DispId(103)]
    object? RangeSelectionChanging(string newRangeSelectionAddress, bool Cancel);
}
