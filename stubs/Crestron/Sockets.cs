// Stand-in of the control processor's runtime: Crestron.SimplSharp.CrestronSockets, on System.Net.Sockets.
using System;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Crestron.SimplSharp.CrestronSockets
{
    /// <summary>
    /// Only three codes are declared in this stub; the runtime's SocketErrorCodes has more, such as
    /// SOCKET_OPERATION_PENDING and SOCKET_CONNECTION_IN_PROGRESS, and no call here returns them.
    /// </summary>
    public enum SocketErrorCodes
    {
        SOCKET_OK,
        SOCKET_NOT_CONNECTED,
        SOCKET_CONNECTION_FAILED,
    }

    public delegate void TCPClientReceiveCallback(TCPClient myTCPClient, int numberOfBytesReceived);

    /// <summary>A TCP client: one read per arming of ReceiveDataAsync, its callback on another thread.</summary>
    public class TCPClient
    {
        readonly string _address;
        readonly int _port;
        TcpClient _client;
        NetworkStream _stream;

        public TCPClient(string addressToAcceptConnectionFrom, int portNumber, int bufferSize)
        {
            _address = addressToAcceptConnectionFrom;
            _port = portNumber;
            IncomingDataBuffer = new byte[bufferSize];
        }

        public byte[] IncomingDataBuffer { get; }

        public SocketErrorCodes ConnectToServer()
        {
            lock (this)
            {
                try
                {
                    _client = new TcpClient();
                    _client.Connect(_address, _port);
                    _stream = _client.GetStream();
                    return SocketErrorCodes.SOCKET_OK;
                }
                catch (Exception)
                {
                    Close();
                    return SocketErrorCodes.SOCKET_CONNECTION_FAILED;
                }
            }
        }

        public SocketErrorCodes DisconnectFromServer()
        {
            lock (this)
            {
                if (_stream == null) return SocketErrorCodes.SOCKET_NOT_CONNECTED;
                Close();
                return SocketErrorCodes.SOCKET_OK;
            }
        }

        public SocketErrorCodes SendData(byte[] data, int length)
        {
            lock (this)
            {
                if (_stream == null) return SocketErrorCodes.SOCKET_NOT_CONNECTED;
                try
                {
                    _stream.Write(data, 0, length);
                    return SocketErrorCodes.SOCKET_OK;
                }
                catch (Exception)
                {
                    Close();
                    return SocketErrorCodes.SOCKET_NOT_CONNECTED;
                }
            }
        }

        /// <summary>Reads once into IncomingDataBuffer and calls back with the count (0 when the connection closed).</summary>
        public SocketErrorCodes ReceiveDataAsync(TCPClientReceiveCallback callback)
        {
            NetworkStream stream;
            lock (this)
            {
                if (_stream == null) return SocketErrorCodes.SOCKET_NOT_CONNECTED;
                stream = _stream;
            }
            Task.Run(() =>
            {
                int count;
                try { count = stream.Read(IncomingDataBuffer, 0, IncomingDataBuffer.Length); }
                catch (Exception) { count = 0; }
                lock (this)
                    if (count == 0 && _stream == stream) Close();
                callback(this, count);
            });
            return SocketErrorCodes.SOCKET_OK;
        }

        void Close()
        {
            _stream?.Dispose();
            _client?.Dispose();
            _stream = null;
            _client = null;
        }
    }
}
