using System;
using System.Text;

namespace FastReport.Olap.Utils
{
    /// <summary>
    /// A growing string, built by appending.
    /// </summary>
    public class FastString
    {
        private readonly StringBuilder builder;

        public FastString() { builder = new StringBuilder(); }
        public FastString(int capacity) { builder = new StringBuilder(capacity); }

        public int Length { get { return builder.Length; } }
        public FastString Append(string value) { builder.Append(value); return this; }
        public FastString Append(char value) { builder.Append(value); return this; }
        public FastString Append(object value) { builder.Append(value); return this; }
        public FastString AppendLine(string value) { builder.AppendLine(value); return this; }
        public FastString AppendLine() { builder.AppendLine(); return this; }
        public FastString AppendFormat(string format, params object[] args) { builder.AppendFormat(format, args); return this; }
        public FastString Clear() { builder.Length = 0; return this; }
        public bool IsEmpty { get { return builder.Length == 0; } }
        public override string ToString() { return builder.ToString(); }
    }

    /// <summary>
    /// Progress of a long cube operation: a message and, where known, the step and the count.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        public string Message { get; private set; }
        public int Progress { get; private set; }
        public int Total { get; private set; }

        public ProgressEventArgs(string message, int progress, int total)
        {
            Message = message;
            Progress = progress;
            Total = total;
        }
    }

    /// <summary>
    /// A control that follows a source (slice, cube, filters, grid) moves its handler from the old source to the new one.
    /// </summary>
    internal static class SourceLink
    {
        /// <summary>Sets the source; false when it stays the same.</summary>
        internal static bool Set<T>(ref T source, T value, Action<T> detach, Action<T> attach) where T : class
        {
            if (source == value)
                return false;
            if (source != null)
                detach(source);
            source = value;
            if (source != null)
                attach(source);
            return true;
        }
    }
}

namespace FastReport.Olap.Cloud
{
    /// <summary>
    /// The proxy through which the cloud clients send their requests.
    /// </summary>
    public class CloudProxySettings
    {
        public ProxyType ProxyType { get; set; }
        public string Server { get; set; }
        public int Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }

        public CloudProxySettings(ProxyType type, string server, int port, string username, string password)
        {
            ProxyType = type;
            Server = server;
            Port = port;
            Username = username;
            Password = password;
        }
    }
}
