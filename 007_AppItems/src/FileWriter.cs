/*
 * Opens a file for writing as a content stream; the shorter constructors default to truncating
 * with no sharing, and any failure while opening is rethrown as an IOException.
 */
namespace App.Items
{
    using System.IO;

    internal sealed class FileWriter : ContentStream
    {
        internal FileWriter(string path) : this(path, false)
        {
        }

        internal FileWriter(string path, bool append) : this(path, append, FileShare.None)
        {
        }

        internal FileWriter(string path, bool append, FileShare share)
        {
            try
            {
                // True append appends; false truncates any existing file.
                E = LocalFile.w(path, append ? FileMode.Append : FileMode.Create, FileAccess.Write, share);
            }
            catch (System.Exception ex)
            {
                // The original exception is kept as InnerException, so callers can catch just
                // IOException and still see the cause.
                throw new IOException(ex.Message, ex);
            }
        }
    }
}
