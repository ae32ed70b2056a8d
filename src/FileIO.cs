using System.IO;

namespace Super882
{
    /// <summary>
    /// Moves the current directory and tells whether a file is in it.
    /// </summary>
    public class FileIO
    {
        public void ChangeDirectory(string path)
        {
            Directory.SetCurrentDirectory(path);
        }

        public bool FileExists(string file)
        {
            return File.Exists(file);
        }
    }
}
