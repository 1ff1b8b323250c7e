/*
 * Compiles ahead of use every non-abstract, non-generic method declared in its own assembly, on a
 * thread-pool task. A COM client calls Start, polls IsReady, then reads Milliseconds and Error.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace WELROFEN.SSGearNet;

[ComVisible(true)]
[Guid("0d7f79d4-ebbf-4ea6-9a96-dcd26919194c")]
[ClassInterface(ClassInterfaceType.None)]
public class WarmUp : IWarmUp
{
    private const BindingFlags AllDeclared =
        BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    private readonly Stopwatch stopwatch = new();
    /// <summary>
    /// Volatile, so a poller that sees true also sees the stopped stopwatch and any error written
    /// before it.
    /// </summary>
    private volatile bool ready;
    private string error = "";

    /// <summary>
    /// Returns at once; in the background it compiles every method of this assembly that has a body.
    /// </summary>
    public void Start()
    {
        stopwatch.Start();
        Task.Run(() =>
        {
            try
            {
                foreach (var type in typeof(WarmUp).Assembly.GetTypes())
                {
                    foreach (var method in type.GetMethods(AllDeclared))
                    {
                        // Open generic methods have no single native body to prepare, and abstract
                        // ones have none.
                        if (!method.IsAbstract && !method.ContainsGenericParameters)
                        {
                            RuntimeHelpers.PrepareMethod(method.MethodHandle);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // The first failure ends the whole scan, but ready is still set below.
                error = exception.Message;
            }
            stopwatch.Stop();
            ready = true;
        });
    }

    public bool IsReady() => ready;

    public int Milliseconds() => (int)stopwatch.ElapsedMilliseconds;

    public string Error() => error;
}
