/*
 * Writes throwaway media files for the player tests into the temporary folder, each with a GUID
 * name so calls never clash, and returns the file's path.
 */
using System;
using System.IO;

namespace PELBEDOR.SubtitlesMakerProfessional.Tests
{
    /// <summary>
    /// Media files made by hand: a silent WAV and a silent MP3 of a given length.
    /// </summary>
    public static class Media
    {
        /// <summary>
        /// Writes an 8-bit mono PCM WAV at 8000 samples per second, one byte per sample, so the
        /// data length equals the sample count. For example, 30 s gives 240000 data bytes, and the
        /// cast drops any fraction of a sample.
        /// </summary>
        public static string Wav(double Seconds)
        {
            int Rate = 8000;
            int Length = (int)(Rate * Seconds);
            string FileName = Path.Combine(Path.GetTempPath(), "psmp-" + Guid.NewGuid().ToString("N") + ".wav");
            using (BinaryWriter Writer = new BinaryWriter(File.Create(FileName)))
            {
                Writer.Write(new char[] { 'R', 'I', 'F', 'F' });
                // The RIFF size counts the bytes after this field: 4 for "WAVE", 24 for the fmt
                // chunk with its header, 8 for the data header, plus Length, which is 36 + Length.
                Writer.Write(36 + Length);
                Writer.Write(new char[] { 'W', 'A', 'V', 'E', 'f', 'm', 't', ' ' });
                // The 16-byte fmt body: format 1 (PCM), 1 channel, the sample rate, a byte rate
                // equal to the rate because each sample frame is one byte, block align 1, and 8
                // bits per sample.
                Writer.Write(16);
                Writer.Write((short)1);
                Writer.Write((short)1);
                Writer.Write(Rate);
                Writer.Write(Rate);
                Writer.Write((short)1);
                Writer.Write((short)8);
                Writer.Write(new char[] { 'd', 'a', 't', 'a' });
                Writer.Write(Length);
                Writer.Write(new byte[Length]);
            }
            return FileName;
        }

        /// <summary>
        /// MPEG-1 layer III frames at 128 kbit/s and 44.1 kHz, with empty audio data.
        /// </summary>
        public static string Mp3(int Frames)
        {
            // Writes Frames frames back to back, each made of the same four header bytes and 413
            // zero bytes, so every frame is 417 bytes long.
            string FileName = Path.Combine(Path.GetTempPath(), "psmp-" + Guid.NewGuid().ToString("N") + ".mp3");
            using (BinaryWriter Writer = new BinaryWriter(File.Create(FileName)))
            {
                for (int ii = 0; ii < Frames; ii++)
                {
                    Writer.Write(new byte[] { 0xFF, 0xFB, 0x90, 0x64 });
                    Writer.Write(new byte[417 - 4]);
                }
            }
            return FileName;
        }
    }
}
