/*
 * Checks Text file I/O. Files are opened through the Factory with a mode value, written with field
 * widths, appended to, read back token by token, and closed. Errors do not throw; they set
 * System.InOutRes: 106 for bad numeric text, 104 for reading a text opened for writing, and 105
 * for writing a text opened for reading. The console texts write to and read from whatever Console
 * streams are current.
 */
using System;
using System.IO;
using Elrevia.Delphi;
using Xunit;
using TSystem = Elrevia.Delphi.Units.System;

namespace CF10CTRLDemo01.Tests
{
    public class TextTests
    {
        const ushort Read = 0xD7B1, Write = 0xD7B2, Append = 0xD7B3;

        static Text Open(string path, ushort mode)
        {
            var t = new Text { Filename = path };
            // Factory.Open returns 0 on success.
            Assert.Equal(0, t.Factory.Open(t, mode));
            return t;
        }

        static string FileWith(string content)
        {
            // GetTempFileName creates the file empty, so Write mode starts from nothing.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, content);
            return path;
        }

        [Fact]
        public void WritesAppendsAndReadsBackAFile()
        {
            TSystem.InOutRes = 0;
            string path = Path.GetTempFileName();
            Text t = Open(path, Write);
            // Each width right-aligns its value: 42 in width 4 becomes "  42", the 11 characters
            // of -9000000000 in width 12 get one leading space, and 3.14159 in width 8 with 2
            // decimals becomes "    3.14". The calls chain because each write returns the text.
            t.WriteInteger(42, 4).WriteInt64(-9000000000, 12).WriteUInt64(18000000000000000000, 21).WriteFloat(3.14159, 8, 2);
            t.WriteLn();
            // "ansi" padded to width 6 gives "  ansi". Width 0 adds no padding, so True prints
            // bare, and '!' in width 2 gives " !".
            t.WriteAnsiString(new AnsiString { Data = TSystem.StrToAnsi("ansi") }, 6).WriteBoolean(true, 0).WriteAnsiChar((AnsiChar)'!', 2);
            t.WriteLn();
            t.Factory.Close(t);
            t = Open(path, Append);
            // The first byte is the length, so the five bytes after it print as "short". Because
            // the mode is Append, they land after the existing lines.
            t.WriteShortString(new ShortString { Data = new byte[] { 5, (byte)'s', (byte)'h', (byte)'o', (byte)'r', (byte)'t' } }, 0);
            t.WriteLn();
            t.Factory.Close(t);
            // Line endings are normalised so the check does not depend on the platform's newline.
            Assert.Equal("  42 -9000000000 18000000000000000000    3.14\n  ansiTrue !\nshort\n", File.ReadAllText(path).Replace("\r\n", "\n"));

            t = Open(path, Read);
            // Numeric reads skip the spaces between fields.
            Assert.Equal(42, t.ReadInteger());
            Assert.Equal(-9000000000, t.ReadInt64());
            Assert.Equal(18000000000000000000, t.ReadUInt64());
            Assert.Equal(3.14, t.ReadFloat());
            // Only the line end follows 3.14, so SeekEoln is true.
            Assert.True(t.SeekEoln());
            t.ReadLn();
            // The second line begins with two spaces; one is read here, so the rest reads as "
            // ansiTrue !".
            Assert.Equal(' ', t.ReadWideChar());
            Assert.False(t.Eoln());
            // Reads up to the line end without consuming it, which is why Eoln holds afterwards.
            Assert.Equal(" ansiTrue !", TSystem.AnsiToStr(t.ReadAnsiString().Data));
            Assert.True(t.Eoln());
            t.ReadLn();
            // The length limit stops the read after three characters, and the following ReadLn
            // discards "rt" and the line end.
            Assert.Equal("sho", TSystem.ShortToStr(t.ReadShortString(3).Data));
            t.ReadLn();
            Assert.True(t.Eof());
            Assert.True(t.SeekEof());
            t.Factory.Close(t);
            // InOutRes still being 0 shows that no step failed.
            Assert.Equal(0, TSystem.InOutRes);
        }

        [Fact]
        public void CloseKeepsTextWithoutLineEndAndSeekEolnIsTrueAtEndOfFile()
        {
            string path = Path.GetTempFileName();
            Text t = Open(path, Write);
            t.WriteInteger(7, 0).WriteWideChar(' ', 0);
            t.Factory.Close(t);
            // Close writes no line end of its own.
            Assert.Equal("7 ", File.ReadAllText(path));
            t = Open(path, Read);
            Assert.Equal(7, t.ReadInteger());
            // At end of file SeekEoln is true, because only the trailing space was left.
            Assert.True(t.SeekEoln());
            t.Factory.Close(t);
        }

        [Fact]
        public void BadNumericTextSetsInOutRes106AndReadsZero()
        {
            Text t = Open(FileWith("12x 3.1.4\n"), Read);
            TSystem.InOutRes = 0;
            // "12x" is not a valid integer, so the read yields 0 and code 106. The next token,
            // "3.1.4", then fails as a float in the same way.
            Assert.Equal(0, t.ReadInteger());
            Assert.Equal(106, TSystem.InOutRes);
            TSystem.InOutRes = 0;
            Assert.Equal(0.0, t.ReadFloat());
            Assert.Equal(106, TSystem.InOutRes);
            t.Factory.Close(t);
        }

        [Fact]
        public void ReadingATextOpenForWritingSetsInOutRes104()
        {
            Text t = Open(Path.GetTempFileName(), Write);
            TSystem.InOutRes = 0;
            // Reading from a text opened for writing returns this character and sets 104.
            Assert.Equal('\x1A', t.ReadWideChar());
            Assert.Equal(104, TSystem.InOutRes);
            t.Factory.Close(t);
        }

        [Fact]
        public void WritingATextOpenForReadingSetsInOutRes105()
        {
            Text t = Open(FileWith("x\n"), Read);
            TSystem.InOutRes = 0;
            t.WriteWideString("lost", 0);
            Assert.Equal(105, TSystem.InOutRes);
            TSystem.InOutRes = 0;
            // WriteLn is refused in the same way as the string write.
            t.WriteLn();
            Assert.Equal(105, TSystem.InOutRes);
            t.Factory.Close(t);
        }

        [Fact]
        public void ConsoleTextWritesToAndReadsFromTheConsole()
        {
            // The console streams are saved and restored in the finally block, so a failed
            // assertion cannot leave later tests writing to these StringWriters.
            TextWriter oldOut = Console.Out;
            TextWriter oldError = Console.Error;
            TextReader oldIn = Console.In;
            var output = new StringWriter();
            var error = new StringWriter();
            try
            {
                Console.SetOut(output);
                Console.SetError(error);
                Console.SetIn(new StringReader("first\nsecond\n"));
                // Width 4 pads "out" to " out".
                TextOutput.Output.WriteWideString("out", 4).WriteLn();
                TextErrOutput.ErrOutput.WriteInteger(7, 0).WriteLn();
                // ReadLn consumes exactly the first line of Console.In, so the next
                // Console.ReadLine still sees "second".
                TextInput.Input.ReadLn();
                Assert.Equal("second", Console.ReadLine());
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetError(oldError);
                Console.SetIn(oldIn);
            }
            Assert.Equal(" out" + Environment.NewLine, output.ToString());
            Assert.Equal("7" + Environment.NewLine, error.ToString());
        }
    }
}
