// Stand-in for SAPI's SpVoice, the Windows text-to-speech COM object, which Linux lacks: it hands
// each text to espeak-ng, one text at a time.
using System.Diagnostics;

namespace SpeechLib
{
    public class SpVoice
    {
        Process speaking;

        /// <summary>
        /// Waits for the text still speaking, then starts this one; returns at once when flags
        /// has SVSFlagsAsync, else when the text is spoken.
        /// </summary>
        public void Speak(string text, SpeechVoiceSpeakFlags flags)
        {
            WaitUntilDone(-1);
            speaking = Process.Start("espeak-ng", new[] { text });
            if ((flags & SpeechVoiceSpeakFlags.SVSFlagsAsync) == 0)
                WaitUntilDone(-1);
        }

        /// <summary>
        /// Waits up to msTimeout milliseconds (-1: no limit) for the text being spoken, and says
        /// whether it is done.
        /// </summary>
        public bool WaitUntilDone(int msTimeout)
        {
            return speaking == null || speaking.WaitForExit(msTimeout);
        }
    }
}
