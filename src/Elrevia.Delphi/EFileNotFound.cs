/*
 * Provides a file-not-found error derived from ERuntimeError, and a metaclass for building it by
 * class reference. The metaclass records the instance type handle and names the ERuntimeError
 * metaclass as parent. Each Create overload returns a fresh EFileNotFound typed as object, so
 * callers must cast it.
 */
using System;
using System.Runtime.InteropServices;


namespace Elrevia.Delphi
{
    [TUnitName("Elrevia.Delphi.System")]
    public class EFileNotFound : ERuntimeError
    {
        #region constructors/destructors
        static EFileNotFound()
        {
        }
        public EFileNotFound()
        {
        }
        public EFileNotFound(string message)
            : base(message)
        {
        }
        public EFileNotFound(string message, Exception innerException)
            : base(message, innerException)
        {
        }
        [ComVisible(false), CLSCompliant(false)]
		public class MetaEFileNotFound: ERuntimeError.MetaERuntimeError
		{
            public MetaEFileNotFound()
            {
                FInstanceTypeHandle = typeof(EFileNotFound).TypeHandle;
                FClassParent = ERuntimeError.MetaERuntimeError.Instance;
            }
            
            /// <summary>
            /// Hides the inherited Instance field; reading Instance through a
            /// MetaERuntimeError-typed expression still gives the base singleton, not this one.
            /// </summary>
            public static new EFileNotFound.MetaEFileNotFound Instance = new EFileNotFound.MetaEFileNotFound();
            public override object Create()
            {
                object result = new EFileNotFound();
				return result;
            }
            
            public override object Create([In] string message)
            {
                object result = new EFileNotFound(message);
				return result;
            }

            /// <summary>
            /// Overload for wrapping a lower-level failure; the inner exception becomes
            /// InnerException of the result.
            /// </summary>
            public override object Create([In] string message, System.Exception innerException)
            {
                object result = new EFileNotFound(message, innerException);
				return result;
            }
            
		}
        #endregion
    }
}
