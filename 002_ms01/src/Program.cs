using System;

namespace VALREVIO
{
    /// <summary>
    /// MS01's start and the settings, helpers and shared objects that its files use.
    /// </summary>
    static class Program
    {
    }
}
