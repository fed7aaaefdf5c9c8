/*
 * Shares one Visual Basic Computer object across the program.
 */
using Microsoft.VisualBasic.Devices;

namespace CyvoMex.My
{
    internal static class MyProject
    {
        internal static Computer Computer { get; } = new Computer();
    }
}
