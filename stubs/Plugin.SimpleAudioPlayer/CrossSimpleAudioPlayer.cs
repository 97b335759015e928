// Stand-in for Xam.Plugin.SimpleAudioPlayer: CrossSimpleAudioPlayer.Current reads the clip it is given and, instead of the phone's
// speaker, reports "[audio] <n> bytes" to the device (Stubs.DeviceHost) when it plays.
using System;
using System.IO;
using Plugin.SimpleAudioPlayer.Abstractions;
using Stubs;

namespace Plugin.SimpleAudioPlayer.Abstractions
{
	public interface ISimpleAudioPlayer
	{
		bool Load(Stream audioStream);
		void Play();
	}
}

namespace Plugin.SimpleAudioPlayer
{
	public static class CrossSimpleAudioPlayer
	{
		static readonly Lazy<ISimpleAudioPlayer> current = new Lazy<ISimpleAudioPlayer>(() => new ReportingAudioPlayer());

		public static ISimpleAudioPlayer Current => current.Value;
	}

	sealed class ReportingAudioPlayer : ISimpleAudioPlayer
	{
		byte[] clip;

		public bool Load(Stream audioStream)
		{
			clip = null;
			if (audioStream == null || !audioStream.CanRead)
				return false;
			using (var copy = new MemoryStream())
			{
				audioStream.CopyTo(copy);
				clip = copy.ToArray();
			}
			return true;
		}

		public void Play()
		{
			if (clip != null)
				DeviceHost.Report("[audio] " + clip.Length + " bytes");
		}
	}
}
