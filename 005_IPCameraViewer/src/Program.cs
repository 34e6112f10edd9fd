/*
 * Command-line entry point: plays one audio device through an AudioPlayer built on
 * AudioGrabberFactory until Enter is pressed.
 */
using System;
using Cameras.AudioGrabber;

namespace IPCameraViewer
{
    public static class Program
    {
        /// <summary>
        /// Plays the audio of one device until the user presses Enter.
        /// </summary>
        public static int Main(string[] args)
        {
            // Both the device ID and the name are required; any other count prints the usage and
            // exits with code 1.
            if (args.Length != 2)
            {
                Console.Error.WriteLine("Usage: IPCameraViewer.exe <audioDeviceId> <audioDeviceName>");
                return 1;
            }

            using (var audioPlayer = new AudioPlayer(new AudioGrabberFactory()))
            {
                audioPlayer.Start(args[0], args[1]);
                Console.WriteLine("Playing the audio of {0} ({1}); press Enter to stop.", args[1], args[0]);
                Console.ReadLine();
                // Stop runs before the using block disposes the player.
                audioPlayer.Stop();
            }
            return 0;
        }
    }
}
