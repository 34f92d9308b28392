/*
 * Defines the error for reading a file that is not open for input, as an ERuntimeError subtype
 * with a matching metaclass. The metaclass ties itself to typeof(EFileNotOpenForInput) and to the
 * base metaclass singleton. Its Create overloads mirror the three constructors one to one.
 */
using System;
using System.Runtime.InteropServices;


namespace Elrevia.Delphi
{
    [TUnitName("Elrevia.Delphi.System")]
    public class EFileNotOpenForInput : ERuntimeError
    {
        #region constructors/destructors
        static EFileNotOpenForInput()
        {
        }
        public EFileNotOpenForInput()
        {
        }
        public EFileNotOpenForInput(string message)
            : base(message)
        {
        }
        public EFileNotOpenForInput(string message, Exception innerException)
            : base(message, innerException)
        {
        }
        /// <summary>
        /// The metaclass is excluded from COM visibility and CLS compliance checks; its public
        /// static Instance is created once, by the static field initializer.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]
		public class MetaEFileNotOpenForInput: ERuntimeError.MetaERuntimeError
		{
            public MetaEFileNotOpenForInput()
            {
                FInstanceTypeHandle = typeof(EFileNotOpenForInput).TypeHandle;
                FClassParent = ERuntimeError.MetaERuntimeError.Instance;
            }
            
            /// <summary>
            /// Declared new to hide the base singleton, keeping per-type lookups distinct.
            /// </summary>
            public static new EFileNotOpenForInput.MetaEFileNotOpenForInput Instance = new EFileNotOpenForInput.MetaEFileNotOpenForInput();
            public override object Create()
            {
                object result = new EFileNotOpenForInput();
				return result;
            }
            
            public override object Create([In] string message)
            {
                object result = new EFileNotOpenForInput(message);
				return result;
            }

            public override object Create([In] string message, System.Exception innerException)
            {
                object result = new EFileNotOpenForInput(message, innerException);
				return result;
            }
            
		}
        #endregion
    }
}
