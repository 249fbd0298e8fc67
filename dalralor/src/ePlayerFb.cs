/*
 * Turns JSON status text from the player into calls on four delegates that a caller assigns.
 * deserialize parses the text into ePlayerStatus, keeps it, fires string, analog and play-mode
 * feedback, then reports each source name. Any exception, including a parse failure, is logged and
 * skips the remaining callbacks. Initialize pushes a built-in sample status through the same path.
 */
using Crestron.SimplSharp;
using Newtonsoft.Json;

namespace dalralor
{
	public class ePlayerFb
	{
		public delegate void DelegateFn(SimplSharpString title, SimplSharpString counter, SimplSharpString source);
		public DelegateFn stringFb { get; set; }

		public delegate void DelegateAn(ushort source, ushort preset, ushort volume);
		public DelegateAn analogFb { get; set; }

		public delegate void DelegateSr(SimplSharpString text, ushort i);
		public DelegateSr sourceFb { get; set; }

		public delegate void DelegatePm(ushort playmode, ushort repeat, ushort fade, ushort bootpreset);
		public DelegatePm playmodeFb { get; set; }

		private ePlayerStatus status;

		/// <summary>
		/// Sample status in the shape deserialize expects; Initialize uses it to produce feedback
		/// before any device data arrives.
		/// </summary>
		internal string JSONObject = "{\"title\":\"Elvis Presley -Judy\",\"counter\":\"07:02\",\"txtSource\":\"NET\",\"status\":1,\"SourceList\":[\"\",\"MMC\",\"USB UNAVAILABLE\",\"DLNA\",\"AIRPLAY\",\"JVL PLAYLIST\",\"MUSICUP\"],\"source\":6,\"preset\":1,\"volume\":100,\"txtVolume\":\"0dB\",\"stereo\":1,\"repeat\":2,\"playmode\":0,\"fade\":1,\"bootpreset1\":0,\"sp\":1,\"bitrate\":\"128\",\"duration\":\"--:--\",\"freq\":\"44.1\",\"playlist_index\":\" 0006 / 0056\"}";

        public void Initialize()
		{
			deserialize(JSONObject);
		}

		internal void deserialize(string data)
		{
			try
			{
				status = JsonConvert.DeserializeObject<ePlayerStatus>(data);
				stringFb(status.Title, status.Counter, status.TxtSource);
				analogFb(status.Source, status.Preset, status.Volume);
				playmodeFb(status.Playmode, status.Repeat, status.Fade, status.Bootpreset1);

				GetSourcesName();
				
			}
			catch (System.Exception e)
			{
				ErrorLog.Error("JSON deserialize exception: " + e.Message);
			}
		}

		/// <summary>
		/// Reads the status stored by deserialize. Entry 0 of SourceList is skipped, and the others
		/// are reported with their list position; e.g. the second entry goes out with i = 1.
		/// </summary>
		internal void GetSourcesName()
		{
			ushort i = 0;
			foreach (string item in status.SourceList)
			{ 
				if(i>0)
				sourceFb(item, i);
				i++;
			}
		}
	}
}
