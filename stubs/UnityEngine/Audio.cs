// Stand-in for the Unity engine: audio clips read from WAV files and the audio source that plays them. What
// is heard is one line on standard output per clip started, with its name and length.
using System;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public partial class AudioClip : Object
    {
        public float length { get; private set; }

        /// <summary>A clip as long as the WAV file's data, read from its header.</summary>
        internal static AudioClip FromWav(string file)
        {
            using (var reader = new BinaryReader(File.OpenRead(file)))
            {
                reader.BaseStream.Position = 12;
                int byteRate = 0;
                while (reader.BaseStream.Position + 8 <= reader.BaseStream.Length)
                {
                    var id = Encoding.ASCII.GetString(reader.ReadBytes(4));
                    var size = reader.ReadInt32();
                    if (id == "data") return new AudioClip { length = (float)size / byteRate };
                    if (id == "fmt ")
                    {
                        reader.ReadBytes(8);
                        byteRate = reader.ReadInt32();
                        size -= 12;
                    }
                    reader.BaseStream.Position += size + (size & 1);
                }
            }
            throw new InvalidDataException(file + " holds no WAV data");
        }
    }

    public partial class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool playOnAwake = true;
        float playingUntil;

        /// <summary>True until the clips started last have had their length.</summary>
        public bool isPlaying { get { return Time.realtimeSinceStartup < playingUntil; } }

        public void PlayOneShot(AudioClip clip)
        {
            if (clip == null) return;
            Console.WriteLine("♪ " + clip.name + " (" + clip.length.ToString("0.00") + " s)");
            playingUntil = Math.Max(playingUntil, Time.realtimeSinceStartup + clip.length);
        }

        public void Stop() { playingUntil = 0; }
    }
}
