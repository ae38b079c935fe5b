using System;

namespace FastReport.Olap.Utils
{
    /// <summary>
    /// The exception that is thrown when the wrong data file format is used.
    /// </summary>
    public class FileFormatException : Exception
    {
        /// <summary>
        /// The message comes from resources when the exception is created. Its constructors are
        /// internal, so outside code can catch these exceptions but not throw them.
        /// </summary>
        internal FileFormatException() : base(Res.Get("Messages,WrongFileFormat"))
        {
        }
    }

    /// <summary>
    /// The exception that is thrown when the old data file format is used.
    /// </summary>
    public class OldFormatException : Exception
    {
        internal OldFormatException() : base(Res.Get("Messages,OldFileFormat"))
        {
        }
    }

    /// <summary>
    /// The exception that is thrown when the new data file format is used.
    /// </summary>
    public class NewFormatException : Exception
    {
        internal NewFormatException() : base(Res.Get("Messages,NewFileFormat"))
        {
        }
    }

    /// <summary>
    /// Represents the C# compiler exception.
    /// </summary>
    public class CompilerException : Exception
    {
        /// <summary>
        /// The compiler message is passed through unchanged.
        /// </summary>
        internal CompilerException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Represents the cube exception.
    /// </summary>
    public class CubeException : Exception
    {
        /// <summary>
        /// Creates a new instance of CubeException class.
        /// </summary>
        public CubeException(string message)
            : base(message)
        {
        }
    }
}
