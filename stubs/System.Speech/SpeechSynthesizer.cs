// Stands for System.Speech.Synthesis of the .NET Framework (speaking text on the audio device). The audio
// device is a host device: this stand-in speaks nothing and records what it was asked to say, in order.
using System.Collections.Generic;

namespace System.Speech.Synthesis
{
    public enum SynthesizerState { Ready, Speaking, Paused }

    public sealed class SpeechSynthesizer : IDisposable
    {
        /// <summary>Every text asked to be spoken, by any synthesizer, in order.</summary>
        public static readonly List<string> Falados = new List<string>();

        public SynthesizerState State { get; private set; } = SynthesizerState.Ready;

        public void SetOutputToDefaultAudioDevice() { }

        public void SpeakAsync(string textToSpeak)
        {
            lock (Falados) Falados.Add(textToSpeak);
        }

        public void SpeakAsyncCancelAll() { State = SynthesizerState.Ready; }

        public void Dispose() { }
    }
}
