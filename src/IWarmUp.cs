/*
 * COM interface to start a warm-up, then poll readiness, a millisecond count and error text.
 */
using System.Runtime.InteropServices;

namespace WELROFEN.SSGearNet;

[ComVisible(true)]
[Guid("92e88abf-39d5-4f57-acfb-31cf96d5c248")]
public interface IWarmUp
{
    void Start();
    bool IsReady();
    int Milliseconds();
    string Error();
}
