/*
 * Declares the error for writing to a file that is not open for output, derived from
 * ERuntimeError, plus a nested metaclass. MetaEFileNotOpenForOutput sets its instance type handle
 * and parent metaclass in its constructor. Every Create overload constructs the exception and
 * returns it, forwarding any message and inner exception.
 */
using System;
using System.Runtime.InteropServices;


namespace Elrevia.Delphi
{
    [TUnitName("Elrevia.Delphi.System")]
    public class EFileNotOpenForOutput : ERuntimeError
    {
        #region constructors/destructors
        static EFileNotOpenForOutput()
        {
        }
        public EFileNotOpenForOutput()
        {
        }
        public EFileNotOpenForOutput(string message)
            : base(message)
        {
        }
        public EFileNotOpenForOutput(string message, Exception innerException)
            : base(message, innerException)
        {
        }
        [ComVisible(false), CLSCompliant(false)]
		public class MetaEFileNotOpenForOutput: ERuntimeError.MetaERuntimeError
		{
            public MetaEFileNotOpenForOutput()
            {
                FInstanceTypeHandle = typeof(EFileNotOpenForOutput).TypeHandle;
                // Reading ERuntimeError.MetaERuntimeError.Instance here makes sure the base
                // metaclass's static initialization has run first.
                FClassParent = ERuntimeError.MetaERuntimeError.Instance;
            }
            
            public static new EFileNotOpenForOutput.MetaEFileNotOpenForOutput Instance = new EFileNotOpenForOutput.MetaEFileNotOpenForOutput();
            public override object Create()
            {
                object result = new EFileNotOpenForOutput();
				return result;
            }
            
            public override object Create([In] string message)
            {
                object result = new EFileNotOpenForOutput(message);
				return result;
            }

            /// <summary>
            /// Returns the exception as object; nothing is thrown here, the caller decides what to
            /// do with it.
            /// </summary>
            public override object Create([In] string message, System.Exception innerException)
            {
                object result = new EFileNotOpenForOutput(message, innerException);
				return result;
            }
            
		}
        #endregion
    }
}
