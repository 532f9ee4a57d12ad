/*
 * An immutable holder of a file name, a size and an optional stream. Its finalizer disposes the
 * stream once the object is collected.
 */
using System.IO;

namespace Agilent.Analytical.FirmwareUpdate
{
	public class TarredFile
	{
		public string FileName { get; } = string.Empty;
		public Stream FileStream { get; }
		public float FileSize { get; }

		/// <summary>
		/// Leaves FileStream null.
		/// </summary>
		public TarredFile(string fileName, float fileSize)
			: this(fileName, fileSize, null)
		{ }

		public TarredFile(string fileName, float fileSize, Stream fileStream)
		{
			FileStream = fileStream;
			FileName = fileName;
			FileSize = fileSize;
		}

		~TarredFile()
		{
			FileStream?.Dispose();
		}
	}
}
