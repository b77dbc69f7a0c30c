// Stand-in for the outside FPS unlocker tool that FPSUnlockerTab starts from bin\programs\ and
// ends by its process name. It runs, with no window, until it is ended, and does nothing else.
// The real tool goes in its place.
using System.Threading;

namespace rbxfpsunlocker
{
    internal static class Program
    {
        private static void Main()
        {
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
