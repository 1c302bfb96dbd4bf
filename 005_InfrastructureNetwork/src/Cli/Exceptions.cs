using System;

namespace Cli.Infrastructure.Exceptions
{
    /// <summary>
    /// An error the program's own code raises.
    /// </summary>
    public class Exception_t : Exception
    {
        public Exception_t(string aMessage) : base(aMessage)
        {
        }

        public Exception_t(string aMessage, Exception aInner) : base(aMessage, aInner)
        {
        }
    }

    /// <summary>
    /// An error raised by a native engine, carried over to managed code.
    /// </summary>
    public class NativeException_t : Exception_t
    {
        public NativeException_t(string aMessage) : base(aMessage)
        {
        }
    }
}
