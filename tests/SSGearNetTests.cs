/*
 * Checks that warm-up finishes cleanly and that COM event and Win32 printer interop layouts stay
 * fixed.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

namespace WELROFEN.SSGearNet;

public class SSGearNetTests
{
    [Fact]
    public void WarmUpBecomesReadyAfterStartWithNoError()
    {
        IWarmUp warmUp = new WarmUp();
        Assert.False(warmUp.IsReady());
        warmUp.Start();
        // Polls for up to ten seconds; a timeout fails the test.
        Assert.True(SpinWait.SpinUntil(warmUp.IsReady, 10000));
        Assert.Equal("", warmUp.Error());
    }

    [Fact]
    public void EventsKeepTheirGuidAndDispIds()
    {
        var events = typeof(ISSGearNetEvents);
        Assert.Equal(new Guid("ae1fffe1-2a07-4e98-a843-9156b155aefd"), events.GUID);
        // Methods are taken in metadata-token order, so their dispatch IDs must run 90 through
        // 103.
        var dispIds = events.GetMethods().OrderBy(m => m.MetadataToken).Select(m => m.GetCustomAttribute<DispIdAttribute>()!.Value);
        Assert.Equal(Enumerable.Range(90, 14), dispIds);
    }

    [Fact]
    public void PrinterStructsKeepTheWin32Layout()
    {
        // DesiredAccess must sit two pointers in: 8 bytes in a 32-bit process, 16 in a 64-bit one.
        Assert.Equal(2 * IntPtr.Size, (int)Marshal.OffsetOf<PRINTER_DEFAULTS>(nameof(PRINTER_DEFAULTS.DesiredAccess)));
        Assert.Equal(IntPtr.Size, Marshal.SizeOf<PRINTER_INFO_9>());
    }
}
