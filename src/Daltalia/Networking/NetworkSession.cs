/*
 * Runs one length-framed TCP session. Reads form a chain of BeginRead callbacks: a 4-byte length,
 * then a body of that size. Each finished body goes to a raw queue under lock, and Update decodes
 * that queue into incomingMessageQueue on the caller's thread. Outgoing messages are encoded at
 * once, queued, and written as a 4-byte total length followed by their chunks. A background task
 * started by the constructor keeps sending queued data and optional pings until Close clears
 * tcpClient. lastRWTimeLocker guards the read and write times, the timeout and the ping settings.
 * Errors in the callbacks only set closeByError, and the next Update closes the session.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Threading;

namespace Daltalia.Networking
{
    public class NetworkSession
    {
        private const int LengthSize = 4;
        /// <summary>
        /// The first body buffer is at most this size and grows by doubling for larger messages.
        /// </summary>
        private const int MessageChunkSize = 4096;

        private TcpClient tcpClient;
        private Stream stream;
        private NetworkingMessageFormatter formatter;

        /// <summary>
        /// These fields track progress through the current frame across callbacks: bytes of the
        /// length header read so far, bytes of the body read so far, and the expected body size.
        /// </summary>
        private int readedBytes = 0;
        private int readedBytesMessage = 0;
        private int messageLength = 0;
        private DateTime lastReadTime;
        private DateTime lastWriteTime;
        
        private Queue<byte[]> incomingRawMessageQueue = new Queue<byte[]>();
        private Queue<NetworkMessageInternal> incomingMessageQueue = new Queue<NetworkMessageInternal>();
        private Queue<List<byte[]>> outgoingMessageQueue = new Queue<List<byte[]>>();

        private byte[] lengthBuffer = new byte[LengthSize];
        private byte[] messageBuffer = new byte[MessageChunkSize];
        
        /// <summary>
        /// With the default value the read timeout never fires until SetReadTimeout lowers it.
        /// </summary>
        private float readTimeout = float.MaxValue;
        
        private object lastRWTimeLocker = new object();
        private List<byte[]> pingMessage;
        /// <summary>
        /// The ping interval in seconds, used only once SetPingMessage has supplied a message.
        /// </summary>
        private float pingPeriod = 10.0f;

        public NetworkSession(TcpClient tcpClient, NetworkingMessageFormatter formatter, Stream stream)
        {
            this.stream = stream;
            this.tcpClient = tcpClient;
            this.formatter = formatter;
            
            this.lastReadTime = DateTime.Now;
            this.lastWriteTime = DateTime.Now;

            // The read chain starts immediately, so data that arrives before the first Update is
            // already buffered.
            stream.BeginRead(
                lengthBuffer, 
                0, 
                LengthSize, 
                OnEndReadLength, 
                stream);
            
            // Runs AsyncUpdate on a pool thread, so pings and outgoing writes continue even when
            // Update is not called.
            Action action = AsyncUpdate;
            System.Threading.Tasks.Task.Run(action);
        }

        private NetworkSession() {}
        
        //
        // Summary:
        //     Gets a value that indicates whether the System.Net.Sockets.TcpClient is connected
        //     to a remote host.
        //
        // Returns:
        //     true if the System.Net.Sockets.TcpClient was connected to a remote resource
        //     as of the most recent operation; otherwise, false.
        public bool Connected
        {
            get { return tcpClient != null && tcpClient.Connected; }
        }
        
        public DateTime LastReadTime
        {
            get 
            {
                lock (lastRWTimeLocker)
                {
                    return lastReadTime;
                }
            }
        }
        
        public void SetReadTimeout(float time)
        {
            lock (lastRWTimeLocker)
            {
                readTimeout = time;
            }
        }
        
        public void SetPingMessage(NetworkMessage message, float period)
        {
            // The ping is encoded once here, and the same chunk list is queued each time a ping is
            // due.
            var encodedMessage = formatter.Encode(new NetworkMessageInternal() { InnerMessage = message });
            lock (lastRWTimeLocker)
            {
                pingMessage = encodedMessage;    
                pingPeriod = period;
            }
        }
        
        public void AsyncUpdate()
        {
            // The loop ends only when Close sets tcpClient to null.
            while (tcpClient != null)
            {
                Thread.Sleep(50);
                lock (lastRWTimeLocker)
                {
                    if (pingMessage != null)
                    {
                        // A ping is queued on every 50 ms pass until a completed write refreshes
                        // lastWriteTime in OnEndWrite.
                        var timePassed = DateTime.Now - lastWriteTime;
                        if (timePassed.TotalSeconds > pingPeriod)
                        {
                            lock (outgoingMessageQueue)
                            {
                                outgoingMessageQueue.Enqueue(pingMessage);
                            }
                        }
                    }
                }

                HandleOutgoingMessages();
            }
        }
        
        public void Close()
        {
            if (stream != null)
            {
                stream.Close();
                stream = null;
            }
            
            if (tcpClient != null)
            {
                tcpClient.Close();
                // Setting tcpClient to null stops AsyncUpdate and makes later Update calls return
                // at once.
                tcpClient = null;
            }
        }
        
        public bool HasIncomingMessages()
        {
            return incomingMessageQueue.Count > 0;
        }
        
        public void SendMessage(NetworkMessage message)
        {
            SendMessage(message, null);
        }
        
        public void SendMessage(NetworkMessage message, byte[] binaryData)
        {
            lock (outgoingMessageQueue)
            {
                var internalMessage = new NetworkMessageInternal() { InnerMessage = message, BinaryData = binaryData };
                var encodedMessage = formatter.Encode(internalMessage);
                
                if (encodedMessage != null)
                {
                    outgoingMessageQueue.Enqueue(encodedMessage);
                }
            }
        }
        
        /// <summary>
        /// Returns null, with null binaryData, when nothing has been decoded yet. Update must run
        /// first to move raw frames into this queue.
        /// </summary>
        public NetworkMessage ReceiveMessage(out byte[] binaryData)
        {
            if (incomingMessageQueue.Count == 0)
            {
                binaryData = null;
                return null;
            }
            
            var message = incomingMessageQueue.Dequeue();
            binaryData = message.BinaryData;
            return message.InnerMessage;
        }
        
        public void Update()
        {
            if (tcpClient == null || tcpClient.Connected == false)
            {
                return;
            }

            // closeByError is set by read and write callbacks on I/O threads. Closing happens
            // here, on the thread that calls Update.
            if (closeByError)
            {
                Close();
                return;
            }

            try
            {
                HandleIncomingMessages();
                HandleOutgoingMessages();
                
                lock (lastRWTimeLocker)
                {
                    var timePassed = DateTime.Now - lastReadTime;
                    // For example, with SetReadTimeout(30), thirty seconds without any bytes
                    // received closes the session.
                    if (timePassed.TotalSeconds > readTimeout)
                    {
                        UnityEngine.Debug.Log("Read timeaout, close connection");
                        Close();
                    }
                }
            }
            catch (IOException e)
            {
                // Logs the exception message and any inner message, then closes the session.
                UnityEngine.Debug.Log(e.Message + (e.InnerException != null ? " Inner: " + e.InnerException.Message : string.Empty));
                Close();
            }
        }
        
        private void HandleIncomingMessages()
        {
            lock (incomingRawMessageQueue)
            {
                while (incomingRawMessageQueue.Count > 0)
                {
                    // Frames whose id the formatter cannot map come back null and are dropped.
                    var message = formatter.Decode(incomingRawMessageQueue.Dequeue());
                    
                    if (message != null)
                    {
                        incomingMessageQueue.Enqueue(message);
                    }
                }
            }
        }

        /// <summary>
        /// Written by async callbacks and read by Update.
        /// </summary>
        private bool closeByError;

        private void OnEndReadLength(IAsyncResult result)
        {
            try
            {
                var ownerStream = result.AsyncState as Stream;
                if (ownerStream == null)
                {
                    return;
                }

                var readed = ownerStream.EndRead(result);
                // No bytes means the peer closed the connection: Update then closes the session.
                if (readed == 0)
                {
                    closeByError = true;
                    return;
                }
                // A read can return fewer than 4 bytes. The next read resumes at readedBytes until
                // the header is complete.
                readedBytes += readed;
                if (readed > 0)
                {
                    lock (lastRWTimeLocker)
                    {
                        lastReadTime = DateTime.Now;
                    }
                }

                if (readedBytes < LengthSize)
                {
                    ownerStream.BeginRead(lengthBuffer, readedBytes, LengthSize - readedBytes, OnEndReadLength, ownerStream);
                }
                else
                {
                    // The header is read with BitConverter in the machine's byte order, matching
                    // GetBytes on the sending side. Sizes above int.MaxValue throw, and the catch
                    // marks the session for closing.
                    var messageSize = BitConverter.ToUInt32(lengthBuffer, 0);
                    if (messageSize > int.MaxValue)
                    {
                        throw new IOException(string.Format("Invalid message length {0}", messageSize));
                    }

                    messageLength = (int)messageSize;
                    // Each frame gets a new buffer, because the finished buffer itself is queued
                    // and must not be overwritten by the next message. A 300-byte message gets
                    // exactly 300 bytes.
                    messageBuffer = new byte[Math.Min(messageLength, MessageChunkSize)];

                    readedBytesMessage = 0;
                    ownerStream.BeginRead(messageBuffer, 0, messageBuffer.Length, OnEndReadMessage, ownerStream);
                }
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogException(e);
                closeByError = true;
            }
        }

        private void OnEndReadMessage(IAsyncResult result)
        {
            try
            {
                var readed = stream.EndRead(result);
                if (readed == 0)
                {
                    closeByError = true;
                    return;
                }
                readedBytesMessage += readed;
                if(readed > 0)
                {
                    lock (lastRWTimeLocker)
                    {
                        lastReadTime = DateTime.Now;
                    }
                }
                
                if (readedBytesMessage < messageLength)
                {
                    if (readedBytesMessage == messageBuffer.Length)
                    {
                        // The buffer doubles but never exceeds messageLength, so the queued array
                        // is exactly the message size. For 10000 bytes the sizes go 4096, then
                        // 8192, then 10000.
                        var grown = new byte[(int)Math.Min((long)messageLength, (long)messageBuffer.Length * 2)];
                        Buffer.BlockCopy(messageBuffer, 0, grown, 0, readedBytesMessage);
                        messageBuffer = grown;
                    }

                    stream.BeginRead(
                        messageBuffer,
                        readedBytesMessage,
                        messageBuffer.Length - readedBytesMessage,
                        OnEndReadMessage,
                        stream);
                }
                else
                {
                    lock (incomingRawMessageQueue)
                    {
                        // The whole buffer is queued as one frame. The lock matters because
                        // HandleIncomingMessages drains this queue from another thread.
                        incomingRawMessageQueue.Enqueue(messageBuffer);
                    }
                    
                    // Resets the header counter before the chain goes back to reading the next
                    // 4-byte length.
                    readedBytes = 0;
                    stream.BeginRead(lengthBuffer, 0, LengthSize, OnEndReadLength, stream);
                }
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogException(e);
                closeByError = true;
            }
        }
        
        private void HandleOutgoingMessages()
        {
            lock (outgoingMessageQueue)
            {
                while (outgoingMessageQueue.Count != 0)
                {
                    var dataList = outgoingMessageQueue.Dequeue();
                    
                    // The prefix covers all chunks together. A 120-byte JSON chunk plus 30 binary
                    // bytes is sent as the length 150, then the two chunks.
                    var fullDataSize = 0;
                    foreach (var data in dataList)
                    {
                        fullDataSize += data.Length;
                    }
                    
                    var fullDataSizeAsBytes = BitConverter.GetBytes(fullDataSize);
                    
                    // All writes for one frame are issued while holding the queue lock. This keeps
                    // frames queued from AsyncUpdate and from Update from being mixed together.
                    stream.BeginWrite(
                        fullDataSizeAsBytes,
                        0,
                        fullDataSizeAsBytes.Length,
                        OnEndWrite,
                        stream);
                    
                    foreach (var data in dataList)
                    {
                        stream.BeginWrite(data, 0, data.Length, OnEndWrite, stream);
                    }
                }
            }
        }
        
        private void OnEndWrite(IAsyncResult result)
        {
            try
            {
                var ownerStream = result.AsyncState as Stream;
                if(ownerStream == null)
                {
                    return;
                }
            
                lock (lastRWTimeLocker)
                {
                    // Completed writes push back the next ping in AsyncUpdate.
                    lastWriteTime = DateTime.Now;
                }
            
                ownerStream.EndWrite(result);
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogException(e);
                closeByError = true;
            }
        }
    }
}
