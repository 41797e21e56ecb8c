// STAND-IN for PCSC (pcsc-sharp), which no registry here serves, and for the smart-card reader, a
// device this machine lacks: only the members that SmartCardUtils calls. The attached readers are
// the names in the environment variable PCSC_READERS, separated by ';'; with none set, no reader
// is attached.
using System;
using System.Linq;
using System.Text;

namespace PCSC
{
    public enum SCardScope
    {
        System
    }

    public enum SCardShareMode
    {
        Shared
    }

    public enum SCardProtocol
    {
        Any
    }

    public enum SCardAttribute
    {
        AtrString
    }

    public interface IContextFactory
    {
        ISCardContext Establish(SCardScope scope);
    }

    public interface ISCardContext : IDisposable
    {
        string[] GetReaders();
        ICardReader ConnectReader(string readerName, SCardShareMode mode, SCardProtocol protocol);
    }

    public interface ICardReader : IDisposable
    {
        byte[] GetAttrib(SCardAttribute attribute);
    }

    public class ContextFactory : IContextFactory
    {
        public static IContextFactory Instance { get; } = new ContextFactory();

        public ISCardContext Establish(SCardScope scope)
        {
            return new Context();
        }

        private class Context : ISCardContext
        {
            public string[] GetReaders()
            {
                return (Environment.GetEnvironmentVariable("PCSC_READERS") ?? string.Empty)
                    .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            }

            public ICardReader ConnectReader(string readerName, SCardShareMode mode, SCardProtocol protocol)
            {
                if (!GetReaders().Contains(readerName)) throw new InvalidOperationException("No reader named " + readerName);
                return new Reader(readerName);
            }

            public void Dispose()
            {
            }
        }

        private class Reader : ICardReader
        {
            private readonly string name;

            public Reader(string name)
            {
                this.name = name;
            }

            /// <summary>
            /// The stand-in card answers with its reader's name.
            /// </summary>
            public byte[] GetAttrib(SCardAttribute attribute)
            {
                return Encoding.ASCII.GetBytes(name);
            }

            public void Dispose()
            {
            }
        }
    }
}
