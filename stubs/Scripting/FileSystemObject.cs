// Stand-in for the Windows Scripting Runtime (scrrun), which cannot be had here: FileSystemObject
// opens real text files through System.IO, with only the members the pages call.
using System.IO;

namespace Scripting
{
    public interface IFileSystem
    {
    }

    public class FileSystemObject : IFileSystem3
    {
        /// <summary>
        /// Format is ignored here and the streams use their default encoding, unlike the Scripting
        /// Runtime, where Format chooses Unicode, ASCII or the system default.
        /// </summary>
        public TextStream OpenTextFile(string FileName, IOMode IOMode = IOMode.ForReading, bool Create = false, Tristate Format = Tristate.TristateFalse)
        {
            string sPath = FileName.Replace('\\', '/');
            if (IOMode == IOMode.ForReading)
            {
                return new TextStream(new StreamReader(sPath), null);
            }
            if (!Create && !File.Exists(sPath))
            {
                throw new FileNotFoundException("File not found", sPath);
            }
            return new TextStream(null, new StreamWriter(sPath, IOMode == IOMode.ForAppending));
        }
    }

    public class TextStream : ITextStream
    {
        private readonly StreamReader My_Reader;
        private readonly StreamWriter My_Writer;

        internal TextStream(StreamReader reader, StreamWriter writer)
        {
            My_Reader = reader;
            My_Writer = writer;
        }

        public bool AtEndOfStream
        {
            get { return My_Reader.EndOfStream; }
        }

        public string ReadLine()
        {
            return My_Reader.ReadLine();
        }

        public void WriteLine(string Text = "")
        {
            My_Writer.Write(Text + "\r\n");
        }

        public void Close()
        {
            if (My_Reader != null) My_Reader.Close();
            if (My_Writer != null) My_Writer.Close();
        }
    }
}
