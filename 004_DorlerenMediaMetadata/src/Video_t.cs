using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Dorleren.Media.Metadata
{
	/// <summary>
	/// What the library keeps of a video file, read from the file's QuickTime/MP4 boxes: the first
	/// video track's size and frame rate, the file size and a content hash.
	/// </summary>
	public sealed class Video_t
	{
		/// <summary>
		/// Frames per second at which the file's video track is timed to play.
		/// </summary>
		public double PlaybackFrameRate { get; private set; }

		/// <summary>
		/// Frames per second the camera recorded. An MP4 track holds one timing, so this is the
		/// track's rate, the same as PlaybackFrameRate.
		/// </summary>
		public double RecordedFrameRate { get; private set; }

		/// <summary>
		/// Identifies the file's content: an MD5 digest of the file size, the first and the last
		/// 64 KiB, so large videos are not read whole.
		/// </summary>
		public string Hash { get; private set; }

		public int Width { get; private set; }
		public int Height { get; private set; }

		/// <summary>
		/// Size of the file in bytes.
		/// </summary>
		public double FileSize { get; private set; }

		/// <summary>
		/// Throws InvalidDataException when the file holds no video track.
		/// </summary>
		public static Video_t FromFilePath(string aFilePath)
		{
			using (var lStream = File.OpenRead(aFilePath))
			{
				var lReader = new BinaryReader(lStream, Encoding.ASCII);
				var lTracks = new List<Track_t>();
				ReadBoxes(lReader, lStream.Length, null, lTracks);

				var lTrack = lTracks.Find(aTrack => aTrack.Handler == "vide");
				if (lTrack == null)
				{
					throw new InvalidDataException("No video track in " + aFilePath);
				}

				var lFrameRate = lTrack.Duration > 0 ? (double)lTrack.Samples * lTrack.TimeScale / lTrack.Duration : 0;
				return new Video_t
				{
					PlaybackFrameRate = lFrameRate,
					RecordedFrameRate = lFrameRate,
					Hash = ContentHash(lReader),
					Width = lTrack.Width,
					Height = lTrack.Height,
					FileSize = lStream.Length
				};
			}
		}

		private sealed class Track_t
		{
			public string Handler;
			public int Width;
			public int Height;
			public ulong TimeScale;
			public ulong Samples;
			public ulong Duration;
		}

		/// <summary>
		/// Reads the boxes up to aEnd, entering only the containers on the way to each track's
		/// header, handler, media header and sample timing.
		/// </summary>
		private static void ReadBoxes(BinaryReader aReader, long aEnd, Track_t aTrack, List<Track_t> aTracks)
		{
			var lStream = aReader.BaseStream;
			while (lStream.Position + 8 <= aEnd)
			{
				var lStart = lStream.Position;
				var lSize = (long)ReadBigEndian(aReader, 4);
				var lType = new string(aReader.ReadChars(4));
				if (lSize == 1)
				{
					lSize = (long)ReadBigEndian(aReader, 8);
				}
				else if (lSize == 0)
				{
					lSize = aEnd - lStart;
				}
				if (lSize < 8)
				{
					return;
				}
				var lBoxEnd = Math.Min(lStart + lSize, aEnd);

				if (lType == "moov" || lType == "mdia" || lType == "minf" || lType == "stbl")
				{
					ReadBoxes(aReader, lBoxEnd, aTrack, aTracks);
				}
				else if (lType == "trak")
				{
					var lTrack = new Track_t();
					ReadBoxes(aReader, lBoxEnd, lTrack, aTracks);
					aTracks.Add(lTrack);
				}
				else if (aTrack != null)
				{
					var lVersion = aReader.ReadByte();
					aReader.ReadBytes(3);
					if (lType == "tkhd")
					{
						// Skips the times, ids, layer, volume and matrix; width and height are 16.16.
						aReader.ReadBytes((lVersion == 1 ? 32 : 20) + 52);
						aTrack.Width = (int)(ReadBigEndian(aReader, 4) >> 16);
						aTrack.Height = (int)(ReadBigEndian(aReader, 4) >> 16);
					}
					else if (lType == "hdlr" && aTrack.Handler == null)
					{
						// The media's handler; QuickTime files keep a data handler after it, in minf.
						aReader.ReadBytes(4);
						aTrack.Handler = new string(aReader.ReadChars(4));
					}
					else if (lType == "mdhd")
					{
						aReader.ReadBytes(lVersion == 1 ? 16 : 8);
						aTrack.TimeScale = ReadBigEndian(aReader, 4);
					}
					else if (lType == "stts")
					{
						var lEntries = ReadBigEndian(aReader, 4);
						for (ulong i = 0; i < lEntries; ++i)
						{
							var lCount = ReadBigEndian(aReader, 4);
							aTrack.Samples += lCount;
							aTrack.Duration += lCount * ReadBigEndian(aReader, 4);
						}
					}
				}
				lStream.Position = lBoxEnd;
			}
		}

		private static ulong ReadBigEndian(BinaryReader aReader, int aCount)
		{
			ulong lValue = 0;
			for (int i = 0; i < aCount; ++i)
			{
				lValue = (lValue << 8) | aReader.ReadByte();
			}
			return lValue;
		}

		private static string ContentHash(BinaryReader aReader)
		{
			const int scChunkSize = 64 * 1024;
			var lLength = aReader.BaseStream.Length;
			using (var lMd5 = MD5.Create())
			{
				var lSize = BitConverter.GetBytes(lLength);
				lMd5.TransformBlock(lSize, 0, lSize.Length, null, 0);

				aReader.BaseStream.Position = 0;
				var lHead = aReader.ReadBytes(scChunkSize);
				lMd5.TransformBlock(lHead, 0, lHead.Length, null, 0);

				aReader.BaseStream.Position = Math.Max(0, lLength - scChunkSize);
				var lTail = aReader.ReadBytes(scChunkSize);
				lMd5.TransformFinalBlock(lTail, 0, lTail.Length);

				return BitConverter.ToString(lMd5.Hash).Replace("-", "").ToLowerInvariant();
			}
		}
	}
}
