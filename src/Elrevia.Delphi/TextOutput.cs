/*
 * Exposes console output as a shared Text and supplies the TextWriter behind it. The static
 * constructor builds Output with a ConsoleTextWriter, no reader, and mode 0xD7B2, so only the Text
 * write methods pass their checks. ConsoleTextWriter forwards strings, characters and line breaks
 * to Console.Out, or to Console.Error when FError is set, which is how TextErrOutput reuses it.
 * Both classes carry metaclasses that create fresh instances, while the shared stream is only the
 * static Output.
 */
using System;
using System.Runtime.InteropServices;

namespace Elrevia.Delphi
{
    using System.IO;
    using System.Text;

    [TUnitName("Elrevia.Delphi.System")]
    public class TextOutput
    {
        public static Text Output;

        static TextOutput()
        {
            TRuntimeHelpersHelper.RunClassConstructor(typeof(Elrevia.Delphi.Units.System).TypeHandle);
            Output = new Text();
            Output.Writer = new ConsoleTextWriter();
            Output.Reader = null;
            // Read methods that check Mode record IO result 104 here, since 0xD7B2 is not 0xD7B1.
            Output.Mode = 0xD7B2;
        }
        #region constructors/destructors
        /// <summary>
        /// These members forward to TObjectHelper, passing this or the MetaTextOutput argument.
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
        public static string ClassName(MetaTextOutput Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethodAttribute(4)]
        public static bool ClassNameIs(MetaTextOutput Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethodAttribute(4)]
        [return: TAliasType(typeof(TClass))]
        public static TClass ClassParent(MetaTextOutput Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethodAttribute(4)]
        public static Type ClassInfo(MetaTextOutput Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethodAttribute(4)]
        public static bool InheritsFrom(MetaTextOutput Self, TClass AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethodAttribute(4)]
        public static System.Reflection.MemberInfo MethodAddress(MetaTextOutput Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethodAttribute(4)]
        public static string MethodName(MetaTextOutput Self, System.Reflection.MemberInfo ACode)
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
        [ComVisible(false), CLSCompliant(false)]
		public class MetaTextOutput: Elrevia.Delphi.Units.TCreatableClass
		{
            public MetaTextOutput()
            {
                FInstanceTypeHandle = typeof(TextOutput).TypeHandle;
            }
            
            public static TextOutput.MetaTextOutput Instance = new TextOutput.MetaTextOutput();
            public override object Create()
            {
                object result = new TextOutput();
				return result;
            }
            
		}
        #endregion
    }

    internal class ConsoleTextWriter : TextWriter
    {
        /// <summary>
        /// Chooses the target on each call; false, the default, means standard output.
        /// </summary>
        internal bool FError;

        public override Encoding Encoding
        {
            get
            {
                // Reports UTF-16 little-endian; the bytes actually written come from the Console
                // writers this class forwards to, not from this property.
                Encoding Result = Encoding.Unicode;
                return Result;
            }
            
        }

        /// <summary>
        /// Console.Out and Console.Error are read on each call, so a later redirect through
        /// Console.SetOut or Console.SetError is still honored.
        /// </summary>
        public override void Write([In] string S)
        {
            (FError ? Console.Error : Console.Out).Write(S);
        }

        public override void Write(char Ch)
        {
            (FError ? Console.Error : Console.Out).Write(Ch);
        }

        /// <summary>
        /// Only Encoding and these three writing members are overridden; every other TextWriter
        /// member keeps its base implementation. That includes Flush, so the flushes Text issues
        /// stop at the base TextWriter and do not reach the console writers.
        /// </summary>
        public override void WriteLine()
        {
            (FError ? Console.Error : Console.Out).WriteLine();
        }
        
		static ConsoleTextWriter()
        {
            // Forces the System unit's class constructor before any writer is used.
            TRuntimeHelpersHelper.RunClassConstructor(typeof(Elrevia.Delphi.Units.System).TypeHandle);
        }
        
        [ComVisible(false), CLSCompliant(false)]
		public class MetaConsoleTextWriter: Elrevia.Delphi.Units.TCreatableClass
		{
            public static ConsoleTextWriter.MetaConsoleTextWriter Instance;
            public MetaConsoleTextWriter()
            {
                FInstanceTypeHandle = typeof(ConsoleTextWriter).TypeHandle;
            }
            
            /// <summary>
            /// Sets Instance first, then runs ConsoleTextWriter's static constructor, so using the
            /// metaclass initializes the System unit as well.
            /// </summary>
            static MetaConsoleTextWriter()
            {
                Instance = new ConsoleTextWriter.MetaConsoleTextWriter();
                TRuntimeHelpersHelper.RunClassConstructor(typeof(ConsoleTextWriter).TypeHandle);
            }

            public override object Create()
            {
                object result = new ConsoleTextWriter();
				return result;
            }
            
		}
    }
}
