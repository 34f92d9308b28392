/*
 * Exposes console input as a shared Text, created once in the static constructor with a
 * ConsoleTextReader, no writer, and mode 0xD7B1. With that mode the Text read checks succeed and
 * the write checks fail. ConsoleTextReader adapts System.Console to TextReader: ReadLine forwards
 * to Console.ReadLine, while single-character Read throws MissingMethodException. Its metaclass
 * builds readers on demand. The metaclass's static constructor also forces the reader's own, so
 * the System unit is initialized first.
 */
using System;
using System.Runtime.InteropServices;

namespace Elrevia.Delphi
{
    [TUnitName("Elrevia.Delphi.System")]
    public class TextInput
    {
        public static Text Input;

        static TextInput()
        {
            TRuntimeHelpersHelper.RunClassConstructor(typeof(Elrevia.Delphi.Units.System).TypeHandle);
            Input = new Text();
            Input.Reader = new ConsoleTextReader();
            Input.Writer = null;
            // 0xD7B1 & 0xD7B2 is 0xD7B0, so each write through Input records IO result 105 and
            // writes nothing.
            Input.Mode = 0xD7B1;
        }
        #region constructors/destructors
        /// <summary>
        /// These members forward to TObjectHelper with this instance or the MetaTextInput argument.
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
        public static string ClassName(MetaTextInput Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethodAttribute(4)]
        public static bool ClassNameIs(MetaTextInput Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethodAttribute(4)]
        [return: TAliasType(typeof(TClass))]
        public static TClass ClassParent(MetaTextInput Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethodAttribute(4)]
        public static Type ClassInfo(MetaTextInput Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethodAttribute(4)]
        public static bool InheritsFrom(MetaTextInput Self, TClass AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethodAttribute(4)]
        public static System.Reflection.MemberInfo MethodAddress(MetaTextInput Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethodAttribute(4)]
        public static string MethodName(MetaTextInput Self, System.Reflection.MemberInfo ACode)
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
		public class MetaTextInput: Elrevia.Delphi.Units.TCreatableClass
		{
            public MetaTextInput()
            {
                FInstanceTypeHandle = typeof(TextInput).TypeHandle;
            }
            
            public static TextInput.MetaTextInput Instance = new TextInput.MetaTextInput();
            /// <summary>
            /// Returns a new TextInput, not a Text; the console stream is reachable only through
            /// the static Input.
            /// </summary>
            public override object Create()
            {
                object result = new TextInput();
				return result;
            }
            
		}
        #endregion
    }

    internal class ConsoleTextReader : System.IO.TextReader
    {
        /// <summary>
        /// Throws MissingMethodException on every call; of the TextReader operations only ReadLine
        /// is forwarded to the console.
        /// </summary>
        public override int Read()
        {
            throw new MissingMethodException();
        }

        public override string ReadLine()
        {
            // Console.ReadLine returns null when no more input is available, and that null is
            // passed back unchanged.
            string Result = System.Console.ReadLine();
            return Result;
        }
        
        static ConsoleTextReader()
        {
            // Ensures the System unit's class constructor has run before the reader is used.
            TRuntimeHelpersHelper.RunClassConstructor(typeof(Elrevia.Delphi.Units.System).TypeHandle);
        }
        
        [ComVisible(false), CLSCompliant(false)]
		public class MetaConsoleTextReader: Elrevia.Delphi.Units.TCreatableClass
		{
            public static ConsoleTextReader.MetaConsoleTextReader Instance;
            public MetaConsoleTextReader()
            {
                FInstanceTypeHandle = typeof(ConsoleTextReader).TypeHandle;
            }
            
            /// <summary>
            /// Sets Instance and then forces ConsoleTextReader's static constructor, so touching
            /// the metaclass also initializes the System unit.
            /// </summary>
            static MetaConsoleTextReader()
            {
                Instance = new ConsoleTextReader.MetaConsoleTextReader();
                TRuntimeHelpersHelper.RunClassConstructor(typeof(ConsoleTextReader).TypeHandle);
            }

            public override object Create()
            {
                object result = new ConsoleTextReader();
				return result;
            }
            
		}
    }
}
