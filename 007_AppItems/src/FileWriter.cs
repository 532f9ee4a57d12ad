namespace App.Items
{
    using System.IO;

    internal sealed class FileWriter : ContentStream
    {
        internal FileWriter(string b) : this(b, false)
        {
        }

        internal FileWriter(string b, bool c) : this(b, c, FileShare.None)
        {
        }

        internal FileWriter(string b, bool c, FileShare e)
        {
            try
            {
                // True c appends; false truncates any existing file.
                E = LocalFile.w(b, c ? FileMode.Append : FileMode.Create, FileAccess.Write, e);
            }
            catch (System.Exception f)
            {
                // Every failure becomes an IOException, and the original stays as the inner
                // exception.
                throw new IOException(f.Message, f);
            }
        }
    }
}
