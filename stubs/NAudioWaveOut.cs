// Stand-in for NAudio's wave output device WaveOutEvent (it opens winmm.dll, a Windows sound device this machine lacks).
// It is declared in PharMS.QpharMS, the announcer's namespace, so that f_q_control's `new WaveOutEvent()` finds it
// before NAudio.Wave.WaveOutEvent (types of the enclosing namespace come before those of using directives). The
// sound files are still read by NAudio's own AudioFileReader; this device takes the samples to the end at once,
// sounds nothing, and keeps the file names it was given, in order.
using System;
using System.Collections.Generic;
using NAudio.Wave;

namespace PharMS.QpharMS
{
    public class WaveOutEvent : IDisposable
    {
        private IWaveProvider provider;

        /// <summary>The files played so far (AudioFileReader.FileName), in the order they were played.</summary>
        public static readonly List<string> Played = new List<string>();

        public PlaybackState PlaybackState { get; private set; }

        public void Init(IWaveProvider waveProvider)
        {
            provider = waveProvider;
        }

        /// <summary>Reads the whole stream and is stopped again when it returns.</summary>
        public void Play()
        {
            PlaybackState = PlaybackState.Playing;
            AudioFileReader file = provider as AudioFileReader;
            Played.Add(file != null ? file.FileName : "");
            byte[] buffer = new byte[4096];
            while (provider.Read(buffer, 0, buffer.Length) > 0)
            {
            }
            PlaybackState = PlaybackState.Stopped;
        }

        public void Dispose()
        {
        }
    }
}
