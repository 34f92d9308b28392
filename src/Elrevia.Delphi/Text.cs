/*
 * Models a text file variable: reads go through a TextReader and writes go through a TextWriter,
 * both assigned by whoever sets up the Text. Mode gates the direction: character, line and string
 * reads demand exactly 0xD7B1, writes demand all bits of 0xD7B2. A mismatch records an IO result
 * through SetInOutRes instead of throwing. Number readers share one path: SeekEof skips leading
 * whitespace, a token is gathered up to the next character at or below a space, and a Val routine
 * or TryParse converts it. Writers right-align values by padding to Width and return this so calls
 * can chain.
 */
using System;
using System.Runtime.InteropServices;

namespace Elrevia.Delphi
{
    using System.IO;
    using System.Text;

    [TUnitName("Elrevia.Delphi.System")]
    public class Text
    {
        /// <summary>
        /// Read paths compare Mode for equality with 0xD7B1, while write paths test (Mode &amp;
        /// 0xD7B2) == 0xD7B2. So 0xD7B1 fails writes (0xD7B1 &amp; 0xD7B2 is 0xD7B0), and 0xD7B2
        /// fails reads.
        /// </summary>
        public ushort Mode;
        public ushort Flags;
        public ITextDeviceFactory Factory = new TextFileDevice();
        /// <summary>
        /// Null for output-only instances. Eof and Eoln tolerate null; the other read methods
        /// require a reader.
        /// </summary>
        public TextReader Reader;
        public TextWriter Writer;
        public string Filename;

        public static TTextLineBreakStyle DefaultTextLineBreakStyle;

        public void Flush()
        {
            if (Writer != null)
                Writer.Flush();
        }

        public bool Eof()
        {
            // Gives false, not true, when there is no reader; it is true only once Peek reports
            // end of stream.
            return Reader != null && Reader.Peek() == -1;
        }

        public bool Eoln()
        {
            // Peeks without consuming. The result is true at end of stream, on CR or LF, or on the
            // 0x1A character, and false otherwise or without a reader.
            bool Result = false;
            if (Reader != null)
            {
                int Ch = Reader.Peek();
                if (Ch == -1)
                    Result = true;
                else
                {
                    switch ((char)Ch)
                    {
                        case '\n':
                        case '\r':
                        case '\x1A':
                            Result = true;
                            break;
                        default:
                            Result = false;
                            break;
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Requires a reader. It consumes every character at or below a space except 0x1A, and
        /// returns true when it stops on 0x1A or at end of stream, leaving the 0x1A unread.
        /// </summary>
        public bool SeekEof()
        {
            int Ch = Reader.Peek();
            char ChAsChar = (char)Ch;
            // Ch is tested against -1 separately because (char)-1 is 0xFFFF. That value is above a
            // space and would otherwise end the loop as if a printable character were next.
            while ((ChAsChar != '\x1A') && (ChAsChar <= ' ') && (Ch != -1))
            {
                Reader.Read();
                Ch = Reader.Peek();
                ChAsChar = (char)Ch;
            }
            return (ChAsChar == '\x1A') || (Ch == -1);
        }

        public bool SeekEoln()
        {
            bool Result = false;
            if (Mode == 0xD7B1)
            {
                int Ch = Reader.Peek();
                // End of stream (-1) is below 32, so it enters the loop and returns true along
                // with CR, LF and 0x1A. A printable character exits the loop with false and is
                // left unread.
                while (Ch <= ' ')
                {
                    if ((Ch == '\n') || (Ch == '\r') || (Ch == '\x1A') || (Ch == -1))
                    {
                        Result = true;
                        break;
                    }
                    Reader.Read();
                    Ch = Reader.Peek();
                }
            }
            else
            {
                // A Text not opened for reading records IO result 104 and returns false.
                Elrevia.Delphi.Units.System.SetInOutRes(104);
            }
            return Result;
        }

        public AnsiChar ReadAnsiChar()
        {
            // Keeps only the low byte of the UTF-16 character: U+0141 becomes 0x41.
            return (AnsiChar)((byte)this.ReadWideChar());
        }

        public char ReadWideChar()
        {
            char Result;
            if (Mode == 0xD7B1)
            {
                int Ch = Reader.Read();
                // End of stream comes back as the character 0x1A, never as -1; the failed mode
                // check below returns the same value.
                if (Ch == -1)
                    Result = '\x001A';
                else
                    Result = (char)Ch;
            }
            else
            {
                Elrevia.Delphi.Units.System.SetInOutRes(104);
                Result = '\x001A';
            }
            return Result;
        }

        /// <summary>
        /// Does not check Mode itself; it relies on SeekEof to skip leading whitespace and on
        /// ValInt to convert the token.
        /// </summary>
        public int ReadInteger()
        {
            int Result;
            int Ch;
            // When SeekEof returns false the next character is printable, so it is taken and
            // consumed. Otherwise Read consumes the 0x1A or returns -1.
            if (!SeekEof())
            {
                Ch = Reader.Peek();
                Reader.Read();
            }
            else
            {
                Ch = Reader.Read();
            }
            if ((((char)Ch) != '\x001A') && (Ch != -1))
            {
                StringBuilder SB = new StringBuilder(0x20);
                SB.Append((char)Ch);
                // Appends at most 0x20 more characters, so a token is at most 33 characters long.
                // It stops without consuming at the first code at or below a space, end of stream
                // included.
                for (int Ctr = 1; Ctr <= 0x20; Ctr++)
                {
                    if (Reader.Peek() <= ' ')
                    {
                        break;
                    }
                    SB.Append((char)Reader.Read());
                }
                int Code = 0;
                // Example: for input "  42 x", two spaces are skipped, "42" is gathered, and the
                // reader stops before the space with " x" left unread.
                Result = Elrevia.Delphi.Units.System.ValInt(SB.ToString(), ref Code);
                // A nonzero Code from ValInt records IO result 106; Result keeps whatever ValInt
                // returned.
                if (Code != 0)
                {
                    Elrevia.Delphi.Units.System.SetInOutRes(106);
                }
            }
            else
            {
                // At 0x1A or end of stream the result is 0 and no IO error is recorded.
                Result = 0;
            }
            return Result;
        }

        public long ReadInt64()
        {
            long Result;
            int Ch;
            if (!SeekEof())
            {
                Ch = Reader.Peek();
                Reader.Read();
            }
            else
            {
                Ch = Reader.Read();
            }
            if ((((char)Ch) != '\x001A') && (Ch != -1))
            {
                StringBuilder SB = new StringBuilder(0x20);
                SB.Append((char)Ch);
                for (int Ctr = 1; Ctr <= 0x20; Ctr++)
                {
                    if (Reader.Peek() <= ' ')
                    {
                        break;
                    }
                    SB.Append((char)Reader.Read());
                }
                int Code = 0;
                Result = Elrevia.Delphi.Units.System.ValInt64(SB.ToString(), ref Code);
                if (Code != 0)
                {
                    Elrevia.Delphi.Units.System.SetInOutRes(106);
                }
            }
            else
            {
                Result = 0L;
            }
            return Result;
        }

        /// <summary>
        /// Same token scan as ReadInteger, converted by ValUInt64; a nonzero Code again records
        /// 106.
        /// </summary>
        public ulong ReadUInt64()
        {
            ulong Result;
            int Ch;
            if (!SeekEof())
            {
                Ch = Reader.Peek();
                Reader.Read();
            }
            else
            {
                Ch = Reader.Read();
            }
            if ((((char)Ch) != '\x001A') && (Ch != -1))
            {
                StringBuilder SB = new StringBuilder(0x20);
                SB.Append((char)Ch);
                for (int Ctr = 1; Ctr <= 0x20; Ctr++)
                {
                    if (Reader.Peek() <= ' ')
                    {
                        break;
                    }
                    SB.Append((char)Reader.Read());
                }
                int Code = 0;
                Result = Elrevia.Delphi.Units.System.ValUInt64(SB.ToString(), ref Code);
                if (Code != 0)
                {
                    Elrevia.Delphi.Units.System.SetInOutRes(106);
                }
            }
            else
            {
                Result = 0UL;
            }
            return Result;
        }

        public AnsiString ReadAnsiString()
        {
            AnsiString Result;
            // Reads the rest of the line as UTF-16 and hands it to StrToAnsi; the line break stays
            // unread.
            Result.Data = Elrevia.Delphi.Units.System.StrToAnsi(this.ReadWideString());
            return Result;
        }

        public string ReadWideString()
        {
            string Result;
            if (Mode == 0xD7B1)
            {
                StringBuilder SB = new StringBuilder(0x100);
                int Ch = Reader.Peek();
                // Collects characters up to, but not including, the next CR or LF, so the break is
                // left for ReadLn. Example: "ab\r\ncd" returns "ab" with the reader on the CR.
                while ((Ch != 10) && (Ch != 13))
                {
                    Ch = Reader.Read();
                    // End of stream also ends the line, returning what was gathered, possibly an
                    // empty string.
                    if (Ch == -1)
                    {
                        break;
                    }
                    SB.Append((char)Ch);
                    Ch = Reader.Peek();
                }
                Result = SB.ToString();
            }
            else
            {
                // Outside read mode the result is the empty string, with IO result 104 recorded.
                Elrevia.Delphi.Units.System.SetInOutRes(104);
                Result = "";
            }
            return Result;
        }

        public ShortString ReadShortString(int maxLen)
        {
            ShortString Result;
            Result.Data = new byte[0x100];
            byte[] Bytes = new byte[0x100];
            // Reads one line and passes it to AnsiCopy from position 1 with length maxLen.
            // AnsiToShort converts that into Bytes with limit 0xff, then ShortAssign copies it
            // into the fresh 0x100-byte Result.Data.
            Elrevia.Delphi.Units.System.AnsiToShort(ref Bytes, 0xff, Elrevia.Delphi.Units.System.AnsiCopy(this.ReadAnsiString().Data, 1, maxLen));
            Elrevia.Delphi.Units.System.ShortAssign(ref Result.Data, Bytes);
            return Result;
        }

        public double ReadFloat()
        {
            double Result;
            int Ch;
            if (!SeekEof())
            {
                Ch = Reader.Peek();
                Reader.Read();
            }
            else
            {
                Ch = Reader.Read();
            }
            if ((((char)Ch) != '\x001A') && (Ch != -1))
            {
                StringBuilder SB = new StringBuilder(0x40);
                SB.Append((char)Ch);
                // Float tokens may run to 65 characters (one plus 0x40), twice the integer limit.
                for (int Ctr = 1; Ctr <= 0x40; Ctr++)
                {
                    if (Reader.Peek() <= ' ')
                    {
                        break;
                    }
                    SB.Append((char)Reader.Read());
                }
                // Parses with NumberStyles.Float under the invariant culture: '.' is the decimal
                // separator, an exponent such as 1.5E3 is accepted, and thousands separators are
                // not. On failure Result is 0.0 from TryParse and IO result 106 is recorded.
                if (!TDoubleHelper.TryParse(SB.ToString(), System.Globalization.NumberStyles.Float, System.Globalization.NumberFormatInfo.InvariantInfo, out Result))
                {
                    Elrevia.Delphi.Units.System.SetInOutRes(106);
                }
            }
            else
            {
                Result = 0.0;
            }
            return Result;
        }

        public void ReadLn()
        {
            if (Mode == 0xD7B1)
            {
                // Discards everything up to and including the next line break, the usual follow-up
                // to ReadWideString.
                Reader.ReadLine();
            }
            else
            {
                Elrevia.Delphi.Units.System.SetInOutRes(104);
            }
        }
        
        public Text WriteAnsiChar(AnsiChar Ch, int Width)
        {
            // Widens the byte to a char with the same code, in the range 0x00 to 0xFF.
            return this.WriteWideChar((char)((byte)Ch), Width);
        }

        public Text WriteWideChar(char Ch, int Width)
        {
            if ((Mode & 0xD7B2) == 0xD7B2)
            {
                // Width counts the character itself, so Width 3 writes two spaces and then Ch;
                // Width 0 or 1 adds none.
                if (Width > 1)
                {
                    this.WriteSpaces(Width - 1);
                }
                Writer.Write(Ch);
            }
            else
            {
                // In a non-write mode nothing is written, IO result 105 is recorded, and this is
                // still returned for chaining.
                Elrevia.Delphi.Units.System.SetInOutRes(105);
            }
            return this;
        }

        public Text WriteBoolean(bool Val, int Width)
        {
            Text Result;
            if (Val)
            {
                Result = this.WriteWideString("True", Width);
            }
            else
            {
                Result = this.WriteWideString("False", Width);
            }
            return Result;
        }

        public Text WriteInteger(int Val, int Width)
        {
            return this.WriteWideString(Convert.ToString(Val), Width);
        }

        public Text WriteWideString([In] string S, int Width)
        {
            if ((Mode & 0xD7B2) == 0xD7B2)
            {
                if (Width > 0)
                {
                    // A null string counts as length 0. Example: "ab" with Width 5 gets three
                    // leading spaces. A string longer than Width gets no padding, because
                    // WriteSpaces ignores counts at or below zero.
                    this.WriteSpaces(Width - ((S != null) ? S.Length : 0));
                }
                Writer.Write(S);
            }
            else
            {
                Elrevia.Delphi.Units.System.SetInOutRes(105);
            }
            return this;
        }

        public Text WriteAnsiString([In] AnsiString S, int Width)
        {
            return this.WriteWideString(Elrevia.Delphi.Units.System.AnsiToStr(S.Data), Width);
        }

        public Text WriteShortString([In] ShortString s, int Width)
        {
            return this.WriteWideString(Elrevia.Delphi.Units.System.ShortToStr(s.Data), Width);
        }

        public Text WriteFloat(double Val, int Width, int Prec)
        {
            Text Result;
            if (Prec > 0)
            {
                // The composite format {0,Width:F<Prec>} already right-aligns to Width, so
                // WriteWideString adds no further padding. Example: 3.14159 with Width 8 and Prec
                // 2 gives "    3.14". A negative Width left-aligns inside the format.
                Result = this.WriteWideString(string.Format("{0," + Width.ToString() + ":F" + Prec.ToString() + "}", Val), Width);
            }
            else
            {
                // With Prec 0 or less the value is written in scientific form with 14 fraction
                // digits and a four-digit signed exponent: 1.5 becomes "1.50000000000000E+0000".
                Result = this.WriteWideString(Val.ToString("0." + Elrevia.Delphi.Units.System.StringOfChar('0', 14) + "E+" + Elrevia.Delphi.Units.System.StringOfChar('0', 4)), Width);
            }
            return Result;
        }

        public Text WriteInt64(long Val, int Width)
        {
            return this.WriteWideString(Convert.ToString(Val), Width);
        }

        public Text WriteUInt64(ulong Val, int Width)
        {
            return this.WriteWideString(Convert.ToString(Val), Width);
        }

        public void WriteLn()
        {
            if ((Mode & 0xD7B2) == 0xD7B2)
            {
                // Each line break is followed by a flush of the writer.
                Writer.WriteLine();
                Writer.Flush();
            }
            else
            {
                Elrevia.Delphi.Units.System.SetInOutRes(105);
            }
        }

        protected internal void WriteSpaces(int Count)
        {
            // Zero or negative counts write nothing, which is what lets oversized values go out
            // unpadded.
            if (Count > 0)
            {
                Writer.Write(new string(' ', Count));
            }
        }
        #region constructors/destructors
        static Text()
        {
            // Runs the System unit's class constructor before this one sets
            // DefaultTextLineBreakStyle to CRLF.
            TRuntimeHelpersHelper.RunClassConstructor(typeof(Elrevia.Delphi.Units.System).TypeHandle);
            DefaultTextLineBreakStyle = TTextLineBreakStyle.tlbsCRLF;
        }
        /// <summary>
        /// This and the members below forward to TObjectHelper, passing this instance or the
        /// MetaText argument.
        /// </summary>
        public void Free()
        {
            TObjectHelper.Free(this);
        }
        [return: TAliasType(typeof(TClass))]
        public TClass ClassType()
        {
            return TObjectHelper.ClassType(this);
        }
        [TMethodAttribute(4)]
        public static string ClassName(MetaText Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethodAttribute(4)]
        public static bool ClassNameIs(MetaText Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethodAttribute(4)]
        [return: TAliasType(typeof(TClass))]
        public static TClass ClassParent(MetaText Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethodAttribute(4)]
        public static Type ClassInfo(MetaText Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethodAttribute(4)]
        public static bool InheritsFrom(MetaText Self, TClass AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethodAttribute(4)]
        public static System.Reflection.MemberInfo MethodAddress(MetaText Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethodAttribute(4)]
        public static string MethodName(MetaText Self, System.Reflection.MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }
        /// <summary>
        /// Unlike the exception metaclasses, this one offers only the parameterless Create and sets
        /// no parent.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]
		public class MetaText: Elrevia.Delphi.Units.TCreatableClass
		{
            public MetaText()
            {
                FInstanceTypeHandle = typeof(Text).TypeHandle;
            }
            
            public static Text.MetaText Instance = new Text.MetaText();
            public override object Create()
            {
                object result = new Text();
				return result;
            }
            
		}
        #endregion
    }
}
