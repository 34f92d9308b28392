/*
 * Supplies the end-of-file member of the ERuntimeError family and its class reference.
 * MetaEEndOfFile registers typeof(EEndOfFile) as its instance type and exposes three Create
 * overloads. Each forwards to the constructor of the same shape and returns the new exception as
 * object.
 */
using System;
using System.Runtime.InteropServices;


namespace Elrevia.Delphi
{
    [TUnitName("Elrevia.Delphi.System")]
    public class EEndOfFile : ERuntimeError
    {
        #region constructors/destructors
        static EEndOfFile()
        {
        }
        public EEndOfFile()
        {
        }
        public EEndOfFile(string message)
            : base(message)
        {
        }
        public EEndOfFile(string message, Exception innerException)
            : base(message, innerException)
        {
        }
        [ComVisible(false), CLSCompliant(false)]
		public class MetaEEndOfFile: ERuntimeError.MetaERuntimeError
		{
            public MetaEEndOfFile()
            {
                FInstanceTypeHandle = typeof(EEndOfFile).TypeHandle;
                // The parent is the ERuntimeError metaclass singleton; MetaERuntimeError sets no
                // parent in its own constructor, so the chain of parents set here ends there.
                FClassParent = ERuntimeError.MetaERuntimeError.Instance;
            }
            
            /// <summary>
            /// Shared singleton, created when the metaclass type initializes; it hides the base
            /// Instance rather than replacing it.
            /// </summary>
            public static new EEndOfFile.MetaEEndOfFile Instance = new EEndOfFile.MetaEEndOfFile();
            public override object Create()
            {
                object result = new EEndOfFile();
				return result;
            }
            
            public override object Create([In] string message)
            {
                object result = new EEndOfFile(message);
				return result;
            }

            public override object Create([In] string message, System.Exception innerException)
            {
                object result = new EEndOfFile(message, innerException);
				return result;
            }
            
		}
        #endregion
    }
}
