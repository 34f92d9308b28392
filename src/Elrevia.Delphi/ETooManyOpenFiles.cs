/*
 * Declares the too-many-open-files error, an ERuntimeError subtype, with a metaclass that builds
 * it by class reference. The metaclass constructor registers typeof(ETooManyOpenFiles) and the
 * base metaclass as parent. The Create overloads forward their arguments to the constructors of
 * matching shape and return the new object untyped.
 */
using System;
using System.Runtime.InteropServices;


namespace Elrevia.Delphi
{
    [TUnitName("Elrevia.Delphi.System")]
    public class ETooManyOpenFiles : ERuntimeError
    {
        #region constructors/destructors
        static ETooManyOpenFiles()
        {
        }
        public ETooManyOpenFiles()
        {
        }
        public ETooManyOpenFiles(string message)
            : base(message)
        {
        }
        public ETooManyOpenFiles(string message, Exception innerException)
            : base(message, innerException)
        {
        }
        [ComVisible(false), CLSCompliant(false)]
		public class MetaETooManyOpenFiles: ERuntimeError.MetaERuntimeError
		{
            public MetaETooManyOpenFiles()
            {
                FInstanceTypeHandle = typeof(ETooManyOpenFiles).TypeHandle;
                FClassParent = ERuntimeError.MetaERuntimeError.Instance;
            }
            
            /// <summary>
            /// Per-type singleton that hides the base Instance; both static fields exist side by
            /// side.
            /// </summary>
            public static new ETooManyOpenFiles.MetaETooManyOpenFiles Instance = new ETooManyOpenFiles.MetaETooManyOpenFiles();
            public override object Create()
            {
                object result = new ETooManyOpenFiles();
				return result;
            }
            
            public override object Create([In] string message)
            {
                object result = new ETooManyOpenFiles(message);
				return result;
            }

            /// <summary>
            /// Carries the message and inner exception through ERuntimeError on to
            /// System.Exception.
            /// </summary>
            public override object Create([In] string message, System.Exception innerException)
            {
                object result = new ETooManyOpenFiles(message, innerException);
				return result;
            }
            
		}
        #endregion
    }
}
