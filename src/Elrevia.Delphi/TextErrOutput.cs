/*
 * Holds the process-wide standard-error Text in a static field, built once by the static
 * constructor. It gets a ConsoleTextWriter with FError set, no reader, and the write-mode value
 * 0xD7B2. The other members forward to TObjectHelper. MetaTextErrOutput.Create makes a new
 * TextErrOutput, which carries no state of its own since the stream lives in the static ErrOutput.
 */
using System;
using System.Runtime.InteropServices;

namespace Elrevia.Delphi
{
    [TUnitName("Elrevia.Delphi.System")]
    public class TextErrOutput
    {
        public static Text ErrOutput;
        static TextErrOutput()
        {
            // The System unit's class constructor is forced to run before ErrOutput is assembled.
            TRuntimeHelpersHelper.RunClassConstructor(typeof(Elrevia.Delphi.Units.System).TypeHandle);
            ErrOutput = new Text();
            // FError true sends every write to Console.Error instead of Console.Out.
            ErrOutput.Writer = new ConsoleTextWriter { FError = true };
            ErrOutput.Reader = null;
            // This mode passes the write check in Text but not the exact-match read check, and
            // Reader is null, so ErrOutput serves output only.
            ErrOutput.Mode = 0xD7B2;
        }
        #region constructors/destructors
        /// <summary>
        /// Each forwarding member passes this or the metaclass argument to the TObjectHelper method
        /// of the same name.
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
        public static string ClassName(MetaTextErrOutput Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethodAttribute(4)]
        public static bool ClassNameIs(MetaTextErrOutput Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethodAttribute(4)]
        [return: TAliasType(typeof(TClass))]
        public static TClass ClassParent(MetaTextErrOutput Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethodAttribute(4)]
        public static Type ClassInfo(MetaTextErrOutput Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethodAttribute(4)]
        public static bool InheritsFrom(MetaTextErrOutput Self, TClass AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethodAttribute(4)]
        public static System.Reflection.MemberInfo MethodAddress(MetaTextErrOutput Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethodAttribute(4)]
        public static string MethodName(MetaTextErrOutput Self, System.Reflection.MemberInfo ACode)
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
		public class MetaTextErrOutput: Elrevia.Delphi.Units.TCreatableClass
		{
            public MetaTextErrOutput()
            {
                FInstanceTypeHandle = typeof(TextErrOutput).TypeHandle;
            }
            
            public static TextErrOutput.MetaTextErrOutput Instance = new TextErrOutput.MetaTextErrOutput();
            public override object Create()
            {
                object result = new TextErrOutput();
				return result;
            }
            
		}
        #endregion
    }
}
