/*
 * Drives a networked player over TCP by sending one-line JSON-RPC commands and handing every
 * received chunk to an ePlayerFb for parsing. InitTcpClient must run before ConnectToServer,
 * SendData or any command method, since they all use the client it creates. After a successful
 * connect, the receive callback re-arms itself after each read, so incoming status keeps flowing
 * into eplayer. Command methods join a shared prefix, their parameters and a delimiter, and some
 * drop out-of-range values without sending anything.
 */
using System.Text;
using Crestron.SimplSharp;
using Crestron.SimplSharp.CrestronSockets;
using Newtonsoft.Json;

namespace dalralor
{
	public class Control
	{
		public ushort debug = 0;
		private TCPClient tcpClient;
		public ePlayerFb eplayer = new ePlayerFb();

		/// <summary>
		/// The prefix leaves the method string open, so each caller appends the method name, closes
		/// its quote and adds any parameters; e.g. Volumen(50) sends
		/// {"jsonrpc":"2.0","method":"Player.Volume","Volume":50}\r.
		/// </summary>
		private string comando = "{\"jsonrpc\":\"2.0\",\"method\":\"Player.";
		/// <summary>
		/// Closes the JSON object opened by the prefix and ends each command with a carriage return.
		/// </summary>
		private string delimiter = "}\r";

		public void InitTcpClient(string addressToConnectTo, uint portNumber, uint bufferSize)
		{
			tcpClient = new TCPClient(addressToConnectTo, (int)portNumber, (int)bufferSize);
			if (debug > 0) CrestronConsole.PrintLine("\n TCPClass InitTcp Connect to IP: ({0}), Port: ({1}), buffSize: ({2})", addressToConnectTo, portNumber, bufferSize);
		}
		public void ConnectToServer()
		{
			SocketErrorCodes status = tcpClient.ConnectToServer();
			if (debug > 0) CrestronConsole.PrintLine("\n TCPClass ConnectToServer returnCode: " + status.ToString());
			// Receiving is only armed when the connect returns SOCKET_OK; on any other code no
			// callback is registered.
			if (status == SocketErrorCodes.SOCKET_OK) tcpClient.ReceiveDataAsync(OnDataReceiveEventCallback);
		}
		public void DisconnectFromServer()
		{
			SocketErrorCodes status = tcpClient.DisconnectFromServer();
			if (debug > 0) CrestronConsole.PrintLine("\n TCPClass DisconnectFromServer returnCode: " + status.ToString());
		}
		/// <summary>
		/// Each read's bytes are decoded and passed to the parser as one string, then the callback
		/// re-arms itself, also after a zero-byte read.
		/// </summary>
		internal void OnDataReceiveEventCallback(TCPClient myTCPClient, int numberOfBytesReceived)
		{
			string str;
			if (numberOfBytesReceived > 0)
			{
				str = Encoding.Default.GetString(tcpClient.IncomingDataBuffer, 0, numberOfBytesReceived);
				eplayer.deserialize(str);
				if (debug > 0) CrestronConsole.PrintLine("\n TCPClass ReceiveData: "+str);
			}
			tcpClient.ReceiveDataAsync(OnDataReceiveEventCallback);

		}
		internal void SendData(string dataToSend)
		{
			byte[] outBuffer = Encoding.ASCII.GetBytes(dataToSend);
			SocketErrorCodes status = tcpClient.SendData(outBuffer, outBuffer.Length);

			if (debug > 0)
			{
				CrestronConsole.PrintLine("\n TCPClass SendData returnCode: " + status.ToString());
				CrestronConsole.PrintLine("\n TCPClass SendData: " + dataToSend);
			}
		}

		/// <summary>
		/// Backslashes are doubled before quotes are escaped, so the backslashes added for quotes
		/// are not doubled again; e.g. a"b becomes a\"b.
		/// </summary>
		private static string EscapeJson(string value)
		{
			if (value == null) return null;
			return value.Replace("\\", "\\\\").Replace("\"", "\\\"");
		}

		public void Volumen(ushort vol)
		{
			// Values above 100 are ignored without sending; 0 to 100 go out unchanged.
			if (vol > 100) return;
			SendData(comando + "Volume\",\"Volume\":" + vol + delimiter);
		}
		public void Preset(ushort numpreset)
		{
			// Presets outside 1 to 20 are ignored without sending.
			if (numpreset < 1 || numpreset > 20) return;
			SendData(comando + "Open\",\"Preset\":" + numpreset + delimiter);
		}
		public void Transporte(string funcion)
		{
			// The argument becomes the method suffix with no parameters; e.g. "Play" gives method
			// Player.Play.
			SendData(comando + EscapeJson(funcion) + "\"" + delimiter);
		}
		public void PlayList(string url)
		{
			SendData(comando + "Open\",\"Url\":\"" + EscapeJson(url) + "\"" + delimiter);
		}
		public void PlayMode(ushort mode)
		{
			SendData(comando + "Mode\",\"PlayMode\":" + mode + delimiter);
		}
		public void RepeatMode(ushort repeat)
		{
			SendData(comando + "Repeat\",\"Repeat\":" + repeat + delimiter);
		}
		public void FadeMode(ushort fade)
		{
			SendData(comando + "Fade\",\"Fade\":" + fade + delimiter);
		}
		public void SourceNumber(ushort source)
		{
			SendData(comando + "Open\",\"Source\":" + source + delimiter);
		}
		public void AutoPreset(ushort bootPreset)
		{
			// Uses the Device method namespace instead of the Player prefix, but ends with the
			// same delimiter.
			SendData("{\"jsonrpc\":\"2.0\",\"method\":\"Device.BootPreset1\",\"BootPreset1\":" + bootPreset + delimiter);
		}
		public void Poll()
		{
			// The reply is not read here; it arrives through the receive callback and is parsed
			// into feedback.
			SendData(comando + "GetStatsEx\"" + delimiter);
		}
	}
}
