using System;

namespace Tests
{
    internal static class TestData
    {
        public static string Path(string name)
        {
            return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }
    }
}
