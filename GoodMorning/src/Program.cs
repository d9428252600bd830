/*
 * Waits on a serial port until house N unit 5 is switched on, then speaks a greeting and reads
 * aloud up to ten headline titles from an RSS feed. Speech runs asynchronously, so each Speak is
 * followed by a bounded WaitUntilDone.
 */
using System;
using System.IO.Ports;
using SpeechLib;
using Raccoom.Xml;
using Northrup.org;

namespace GoodMorning
{
    class Program
    {
        static void Main(string[] args)
        {
            SerialPort port = CM11a.GetSerialPort(1);

            // Wait for a command to say start playing
            bool begin = false;
            while (!begin)
            {
                X10Command x10 = CM11a.WaitForCommand(port);
                Console.WriteLine("Got command: " + x10.HouseCode + x10.UnitCode + ": " + x10.Command);
                // Commands for any other address or action are only logged, and the loop blocks on
                // the port again.
                if (x10.HouseCode == "N" && x10.UnitCode == 5 && x10.Command == "On")
                    begin = true;
            }

            SpeechVoiceSpeakFlags speakFlags = SpeechVoiceSpeakFlags.SVSFlagsAsync;
            SpVoice Voice = new SpVoice();
            Voice.Speak("Good morning! Here are your Engadget headlines.", speakFlags);
            Voice.WaitUntilDone(2500);

            Uri uriEngadget = new Uri("http://www.engadget.com/rss.xml");
            RssChannel rssEngadget = new RssChannel(uriEngadget);

            int i = 0;
            foreach (RssItem rssItem in rssEngadget.Items)
            {
                Console.WriteLine(rssItem.Title);
                Voice.Speak(rssItem.Title, speakFlags);
                Voice.WaitUntilDone(10000);
                // Pre-increment counts spoken titles, so the loop stops after the tenth; shorter
                // feeds simply run out.
                if (++i == 10)
                    break;
            }
        }
    }
}
