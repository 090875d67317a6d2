/*
 * Binding element that wraps another message encoding element and hands all encoding work to it
 * through wrapper types. The nested factory and encoder forward each call to their inner
 * counterparts unchanged, so messages are written and read exactly as the inner element would
 * write and read them. Message version, properties and cloning also come from the inner element.
 * Building a channel factory registers this element in the binding parameters, where the transport
 * below looks for an encoder.
 */
using System;
using System.IO;
using System.ServiceModel.Channels;

namespace LANBENEX.ZSMOPLMsg.Gui.WCF
{
    /// <summary>
    /// Element wiązania, którego koder zapisuje i odczytuje komunikaty przez podany element wewnętrzny (SOAP 1.1).
    /// </summary>
    public class CustomMessageEncoderBindingElement : MessageEncodingBindingElement
    {
        /// <summary>
        /// The wrapped element, to which every setting read or set on this element goes.
        /// </summary>
        private readonly MessageEncodingBindingElement innerBindingElement;

        public CustomMessageEncoderBindingElement(MessageEncodingBindingElement innerBindingElement)
        {
            this.innerBindingElement = innerBindingElement;
        }

        public override MessageVersion MessageVersion
        {
            // Setting the version changes the inner element, and that element's version then
            // governs the encoder factories it creates.
            get => innerBindingElement.MessageVersion;
            set => innerBindingElement.MessageVersion = value;
        }

        public override MessageEncoderFactory CreateMessageEncoderFactory()
        {
            // Each call creates a new inner factory and wraps it.
            return new CustomMessageEncoderFactory(innerBindingElement.CreateMessageEncoderFactory());
        }

        public override BindingElement Clone()
        {
            // The inner element is cloned as well, so the copies do not share encoder settings.
            return new CustomMessageEncoderBindingElement((MessageEncodingBindingElement)innerBindingElement.Clone());
        }

        public override T GetProperty<T>(BindingContext context)
        {
            // When the inner element returns null for a property, the lookup continues further
            // down the channel stack.
            return innerBindingElement.GetProperty<T>(context) ?? context.GetInnerProperty<T>();
        }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            // The transport finds its encoder in BindingParameters, and without this entry it
            // would fall back to its default encoder.
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelFactory<TChannel>();
        }

        public override bool CanBuildChannelFactory<TChannel>(BindingContext context)
        {
            // Only the inner layers decide whether a channel type is supported.
            return context.CanBuildInnerChannelFactory<TChannel>();
        }

        /// <summary>
        /// Factory that builds one wrapping encoder and reuses it for every message.
        /// </summary>
        private class CustomMessageEncoderFactory : MessageEncoderFactory
        {
            private readonly MessageEncoderFactory innerFactory;
            private readonly MessageEncoder encoder;

            public CustomMessageEncoderFactory(MessageEncoderFactory innerFactory)
            {
                this.innerFactory = innerFactory;
                encoder = new CustomMessageEncoder(innerFactory.Encoder);
            }

            public override MessageEncoder Encoder => encoder;

            /// <summary>
            /// The version comes from the inner factory, not from the wrapper encoder.
            /// </summary>
            public override MessageVersion MessageVersion => innerFactory.MessageVersion;
        }

        /// <summary>
        /// Encoder that forwards each read, each write and each content-type query to the inner
        /// encoder.
        /// </summary>
        private class CustomMessageEncoder : MessageEncoder
        {
            private readonly MessageEncoder innerEncoder;

            public CustomMessageEncoder(MessageEncoder innerEncoder)
            {
                this.innerEncoder = innerEncoder;
            }

            public override string ContentType => innerEncoder.ContentType;

            public override string MediaType => innerEncoder.MediaType;

            public override MessageVersion MessageVersion => innerEncoder.MessageVersion;

            public override bool IsContentTypeSupported(string contentType)
            {
                return innerEncoder.IsContentTypeSupported(contentType);
            }

            public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType)
            {
                // In buffered reads the buffer and the buffer manager pass through untouched, so
                // the inner encoder handles returning the buffer.
                return innerEncoder.ReadMessage(buffer, bufferManager, contentType);
            }

            public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType)
            {
                // In streamed reads the header size limit is passed through unchanged.
                return innerEncoder.ReadMessage(stream, maxSizeOfHeaders, contentType);
            }

            public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
            {
                // messageOffset reserves room at the start of the returned segment and is passed
                // through as given.
                return innerEncoder.WriteMessage(message, maxMessageSize, bufferManager, messageOffset);
            }

            public override void WriteMessage(Message message, Stream stream)
            {
                innerEncoder.WriteMessage(message, stream);
            }
        }
    }
}
