/*
 * Represents an invalid-filename failure as an ERuntimeError subtype and supplies its metaclass.
 * The metaclass offers Create overloads for no arguments, a message, or a message with an inner
 * exception, each matching a public constructor. Its constructor fixes the instance type and the
 * parent metaclass.
 */
using System;
using System.Runtime.InteropServices;


namespace Elrevia.Delphi
{
    [TUnitName("Elrevia.Delphi.System")]
    public class EInvalidFilename : ERuntimeError
    {
        #region constructors/destructors
        static EInvalidFilename()
        {
        }
        public EInvalidFilename()
        {
        }
        public EInvalidFilename(string message)
            : base(message)
        {
        }
        public EInvalidFilename(string message, Exception innerException)
            : base(message, innerException)
        {
        }
        [ComVisible(false), CLSCompliant(false)]
		public class MetaEInvalidFilename: ERuntimeError.MetaERuntimeError
		{
            public MetaEInvalidFilename()
            {
                // The type handle identifies which concrete class this metaclass stands for.
                FInstanceTypeHandle = typeof(EInvalidFilename).TypeHandle;
                FClassParent = ERuntimeError.MetaERuntimeError.Instance;
            }
            
            /// <summary>
            /// Singleton of this metaclass; the new keyword hides the base field of the same name
            /// rather than replacing it.
            /// </summary>
            public static new EInvalidFilename.MetaEInvalidFilename Instance = new EInvalidFilename.MetaEInvalidFilename();
            public override object Create()
            {
                object result = new EInvalidFilename();
				return result;
            }
            
            public override object Create([In] string message)
            {
                object result = new EInvalidFilename(message);
				return result;
            }

            public override object Create([In] string message, System.Exception innerException)
            {
                object result = new EInvalidFilename(message, innerException);
				return result;
            }
            
		}
        #endregion
    }
}
