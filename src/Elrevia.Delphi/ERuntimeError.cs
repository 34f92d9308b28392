/*
 * Roots the runtime-error family directly on System.Exception and gives it a metaclass based on
 * TCreatableClass. The subtype metaclasses elsewhere name MetaERuntimeError.Instance as their
 * parent. This metaclass itself sets only its instance type handle and no parent.
 */
using System;
using System.Runtime.InteropServices;

namespace Elrevia.Delphi
{
    [TUnitName("Elrevia.Delphi.System")]
    public class ERuntimeError : Exception
    {
        #region constructors/destructors
        static ERuntimeError()
        {
        }
        public ERuntimeError()
        {
        }
        public ERuntimeError(string message)
            : base(message)
        {
        }
        public ERuntimeError(string message, Exception innerException)
            : base(message, innerException)
        {
        }
        [ComVisible(false), CLSCompliant(false)]
		public class MetaERuntimeError: Elrevia.Delphi.Units.TCreatableClass
		{
            public MetaERuntimeError()
            {
                FInstanceTypeHandle = typeof(ERuntimeError).TypeHandle;
            }
            
            /// <summary>
            /// Shared singleton that each derived metaclass reads as its FClassParent; the derived
            /// metaclasses hide it with an Instance of their own.
            /// </summary>
            public static ERuntimeError.MetaERuntimeError Instance = new ERuntimeError.MetaERuntimeError();
            public override object Create()
            {
                object result = new ERuntimeError();
				return result;
            }
            
            public override object Create([In] string message)
            {
                object result = new ERuntimeError(message);
				return result;
            }

            /// <summary>
            /// The message and inner exception are handed straight to System.Exception.
            /// </summary>
            public override object Create([In] string message, System.Exception innerException)
            {
                object result = new ERuntimeError(message, innerException);
				return result;
            }
            
		}
        #endregion
    }
}
