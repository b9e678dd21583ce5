using System;

namespace AutoMate.Utilities.v11
{
    /// <summary>
    /// Shared values that messages start from
    /// </summary>
    public static class InfoManager
    {
        /// <summary>
        /// The earliest date, meaning "never"
        /// </summary>
        public static DateTime GetMinDateTime()
        {
            return DateTime.MinValue;
        }
    }
}
