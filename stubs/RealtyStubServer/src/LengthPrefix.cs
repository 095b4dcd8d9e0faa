// Stand-in for the program's back-end server: the server side of the progress SOAP extension.
// The client's ClientSideSoapExtensionForProgressControl (in RealtyProxy/src) reads an 8-byte
// little-endian Int64 length before the SOAP response of the six methods that carry it; this extension writes
// that prefix (faults included) on the server methods marked [LengthPrefix], and on no others.
using System;
using System.IO;
using System.Web.Services.Protocols;

namespace RealtyStub
{
    public class LengthPrefixExtension : SoapExtension
    {
        private Stream _oldStream;
        private MemoryStream _newStream;

        public override Stream ChainStream(Stream stream)
        {
            _oldStream = stream;
            _newStream = new MemoryStream();
            return _newStream;
        }

        public override object GetInitializer(Type serviceType)
        {
            return null;
        }

        public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
        {
            return null;
        }

        public override void Initialize(object initializer)
        {
        }

        public override void ProcessMessage(SoapMessage message)
        {
            switch (message.Stage)
            {
                case SoapMessageStage.BeforeDeserialize:
                    // The request comes without a prefix.
                    _oldStream.CopyTo(_newStream);
                    _newStream.Position = 0;
                    break;
                case SoapMessageStage.AfterSerialize:
                    _newStream.Position = 0;
                    byte[] length = BitConverter.GetBytes(_newStream.Length);
                    if (!BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(length);
                    }
                    _oldStream.Write(length, 0, 8);
                    _newStream.CopyTo(_oldStream);
                    break;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class LengthPrefixAttribute : SoapExtensionAttribute
    {
        private int _priority;

        public override Type ExtensionType
        {
            get { return typeof(LengthPrefixExtension); }
        }

        public override int Priority
        {
            get { return _priority; }
            set { _priority = value; }
        }
    }
}
