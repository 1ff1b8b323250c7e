#:project ../src/WELROFEN.SSGearNet.csproj
using WELROFEN.SSGearNet;

// The host's part, which COM would do on Windows: create the object through its interface and call it.
IWarmUp warmUp = new WarmUp();
warmUp.Start();
while (!warmUp.IsReady())
{
    Thread.Sleep(10);
}
Console.WriteLine($"Warmed up in {warmUp.Milliseconds()} ms");
if (warmUp.Error() != "")
{
    Console.WriteLine($"Error: {warmUp.Error()}");
}
