using System;

namespace AutoBackup
{
    /// <summary>
    /// Has only a parameterless constructor, so the exception type alone identifies the failure.
    /// </summary>
    public class YesterdayFileNotFoundException : Exception
    {
        public YesterdayFileNotFoundException() { }
    }

    /// <summary>
    /// Likewise carries no message or inner exception.
    /// </summary>
    public class DifferentialFileNotFoundException : Exception
    {
        public DifferentialFileNotFoundException() { }
    }
}
