/*
 * Reports byte-level progress of SOAP calls made through a RealtyService proxy by placing a memory
 * buffer between the proxy's serializer and the network stream. ChainStream swaps in that buffer.
 * After serialization, ProcessMessage copies the buffer to the real stream in 100 KB chunks and
 * raises sending-progress events on the proxy. Before deserialization, it reads an 8-byte length
 * prefix, then copies that many response bytes from the network into the buffer while raising
 * receiving-progress events. The attribute at the end binds the extension to a web method and
 * reaches Initialize through GetInitializer.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.IO;

namespace RealtyProxy
{
    public class ClientSideSoapExtensionForProgressControl : SoapExtension
    {
        /// <summary>
        /// The network stream handed in by the SOAP pipeline; outgoing bytes are written to it and
        /// incoming bytes are read from it.
        /// </summary>
        private Stream _oldStream;
        /// <summary>
        /// The buffer returned to the pipeline, so the serializer writes the request here and the
        /// deserializer reads the response from here; ChainStream must run before ProcessMessage
        /// uses either field.
        /// </summary>
        private MemoryStream _newStream;
        private ClientSideSoapExtensionForProgressControlAttribute m_attribute;

        /// <summary>
        /// The returned stream replaces the one the pipeline uses, which lets ProcessMessage decide
        /// when and in what chunks bytes reach the network.
        /// </summary>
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

        /// <summary>
        /// Returning the attribute makes it the initializer that Initialize later receives for
        /// calls to the tagged method.
        /// </summary>
        public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
        {
            return attribute;
        }

        /// <summary>
        /// The cast holds for the per-method initializer because ExtensionType ties this attribute
        /// type to this extension; the type-level initializer is null and leaves the field null.
        /// </summary>
        public override void Initialize(object initializer)
        {
            m_attribute = (ClientSideSoapExtensionForProgressControlAttribute)initializer;
        }

        public override void ProcessMessage(SoapMessage message)
        {
            RealtyService client = null;
            // Both casts throw InvalidCastException unless the extension runs on the client side
            // of a RealtyService proxy, whose events are raised below.
            SoapClientMessage clientMessage = (SoapClientMessage) message ;
            client = (RealtyService) clientMessage.Client;

            ExchangeProgressArgs newProgressArgs = null;

            int BufferSize;
            Int64 FileSizeComplete;
            Int64 FileSizeTotal;

            int bytesProcessed;
            int bytesToProcess;
            

            byte[] buffer = null;

            switch (message.Stage)
            {
                case SoapMessageStage.AfterSerialize:
                    {
                        client.OnSendingProgressBegin(this, new ExchangeProgressArgs());

                        // The chunk size starts at 100 KB and shrinks to the remainder for the
                        // last chunk, so each Write sends exactly the bytes read.
                        BufferSize = 102400;
                        FileSizeTotal = message.Stream.Length;
                        FileSizeComplete = FileSizeTotal;

                        buffer = new byte[BufferSize];

                        // Rewind the buffer the serializer just filled, so copying starts from its
                        // first byte.
                        _newStream.Position = 0;

                        while (FileSizeComplete > 0)
                        {
                            if (FileSizeComplete < BufferSize)
                            {
                                BufferSize = (int)FileSizeComplete;
                                buffer = new byte[BufferSize];
                            }

                            bytesProcessed = 0;

                            // Read may return fewer bytes than requested, so the loop repeats
                            // until the chunk is full.
                            while (bytesProcessed < BufferSize)
                            {
                                bytesToProcess = _newStream.Read(buffer, bytesProcessed, BufferSize - bytesProcessed);
                                bytesProcessed += bytesToProcess;
                            }

                            _oldStream.Write(buffer, 0, BufferSize);
                            FileSizeComplete -= BufferSize;

                            newProgressArgs = new ExchangeProgressArgs();
                            // The percentage uses integer division: for 250000 bytes the chunks
                            // are 102400, 102400 and 45200, giving 40, 81 and 100.
                            newProgressArgs.PercentsComplete = (byte)((FileSizeTotal - FileSizeComplete) * 100 / FileSizeTotal);
                            newProgressArgs.BytesComplete = FileSizeTotal - FileSizeComplete;
                            newProgressArgs.BytesTotal = FileSizeTotal;
                            client.OnSendingProgress(this, newProgressArgs);
                        }

                        // A final 100% event is raised even when the loop never ran, so an empty
                        // message still reports completion.
                        newProgressArgs = new ExchangeProgressArgs();
                        newProgressArgs.PercentsComplete = 100;
                        newProgressArgs.BytesComplete = message.Stream.Length;
                        newProgressArgs.BytesTotal = message.Stream.Length;
                        client.OnSendingProgress(this, newProgressArgs);

                        client.OnSendingProgressEnd(this, new ExchangeProgressArgs());
                        break;
                    }

                case SoapMessageStage.BeforeDeserialize:
                    {
                        // The response starts with an 8-byte length prefix giving how many bytes
                        // follow; the loop fills it across short reads and throws if the stream
                        // ends first.
                        byte[] bytesTotal = new byte[8];

                        bytesProcessed = 0;

                        while (bytesProcessed < bytesTotal.Length)
                        {
                            bytesToProcess = _oldStream.Read(bytesTotal, bytesProcessed, bytesTotal.Length - bytesProcessed);
                            if (bytesToProcess <= 0)
                            {
                                throw new EndOfStreamException("The response ended before its length prefix was read.");
                            }
                            bytesProcessed += bytesToProcess;
                        }

                        // BitConverter decodes the prefix in the host machine's byte order.
                        FileSizeTotal = BitConverter.ToInt64(bytesTotal, 0);

                        if (FileSizeTotal < 0)
                        {
                            throw new InvalidDataException("The response length prefix is negative.");
                        }

                        // Unlike the sending side, this Begin event carries the announced total.
                        client.OnRecivingProgressBegin(this, new ExchangeProgressArgs(FileSizeTotal));

                        BufferSize = 102400;
                        FileSizeComplete = FileSizeTotal;

                        buffer = new byte[BufferSize];

                        // This is the same chunked copy as on the send side, but from the network
                        // into the buffer, and a Read of zero bytes throws instead of looping.
                        while (FileSizeComplete > 0)
                        {
                            if (FileSizeComplete < BufferSize)
                            {
                                BufferSize = (int)FileSizeComplete;
                                buffer = new byte[BufferSize];
                            }

                            bytesProcessed = 0;

                            while (bytesProcessed < BufferSize)
                            {
                                bytesToProcess = _oldStream.Read(buffer, bytesProcessed, BufferSize - bytesProcessed);
                                if (bytesToProcess <= 0)
                                {
                                    throw new EndOfStreamException("The response ended before the announced number of bytes was read.");
                                }
                                bytesProcessed += bytesToProcess;
                            }

                            _newStream.Write(buffer, 0, BufferSize);

                            FileSizeComplete -= BufferSize;

                            newProgressArgs = new ExchangeProgressArgs();
                            newProgressArgs.PercentsComplete = (byte)((FileSizeTotal - FileSizeComplete) * 100 / FileSizeTotal);
                            newProgressArgs.BytesComplete = FileSizeTotal - FileSizeComplete;
                            newProgressArgs.BytesTotal = FileSizeTotal;
                            client.OnRecivingProgress(this, newProgressArgs);
                        }

                        // Rewind so the deserializer reads the response from its first byte.
                        _newStream.Seek(0, SeekOrigin.Begin);

                        newProgressArgs = new ExchangeProgressArgs();
                        newProgressArgs.PercentsComplete = 100;
                        newProgressArgs.BytesComplete = FileSizeTotal;
                        newProgressArgs.BytesTotal = FileSizeTotal;
                        client.OnRecivingProgress(this, newProgressArgs);

                        client.OnRecivingProgressEnd(this, new ExchangeProgressArgs());
                        // Success is reported only after the whole announced body has been
                        // buffered; any exception above skips it.
                        client.OnExchangeSuccefullComplete(this, new EventArgs());
                        break;

                    }

                // Nothing is done before serialization or after deserialization.
                case SoapMessageStage.BeforeSerialize:
                    {
                        break;
                    }

                case SoapMessageStage.AfterDeserialize:
                    {
                        break;
                    }

            }
        }
    }

    /// <summary>
    /// Applied to a proxy method, this attribute makes the SOAP pipeline run
    /// ClientSideSoapExtensionForProgressControl for calls to that method.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ClientSideSoapExtensionForProgressControlAttribute : SoapExtensionAttribute
    {
        private int m_priority;
        private bool m_IsAction = true;

        public override Type ExtensionType
        {
            get { return typeof(ClientSideSoapExtensionForProgressControl); }
        }

        public override int Priority
        {
            get { return m_priority; }
            set { m_priority = value; }
        }

        public bool IsAction
        {
            get { return this.m_IsAction; }
            set { this.m_IsAction = value; }
        }
    }
}
