/*
 * Declares an access-denied error in the ERuntimeError family, with a nested metaclass so that
 * code holding only a class reference can build it. Each Create overload on MetaEAccessDenied
 * calls the public constructor of the same shape. The message and inner exception pass through
 * unchanged to ERuntimeError.
 */
using System;
using System.Runtime.InteropServices;


namespace Elrevia.Delphi
{
    [TUnitName("Elrevia.Delphi.System")]
    public class EAccessDenied : ERuntimeError
    {
        #region constructors/destructors
        static EAccessDenied()
        {
        }
        public EAccessDenied()
        {
        }
        public EAccessDenied(string message)
            : base(message)
        {
        }
        public EAccessDenied(string message, Exception innerException)
            : base(message, innerException)
        {
        }
        [ComVisible(false), CLSCompliant(false)]
		public class MetaEAccessDenied: ERuntimeError.MetaERuntimeError
		{
            public MetaEAccessDenied()
            {
                FInstanceTypeHandle = typeof(EAccessDenied).TypeHandle;
                // Pointing FClassParent at the base metaclass singleton makes the class-reference
                // chain mirror the C# inheritance.
                FClassParent = ERuntimeError.MetaERuntimeError.Instance;
            }
            
            /// <summary>
            /// The new modifier hides the inherited Instance, so this name returns the subtype's
            /// singleton while the base one stays intact.
            /// </summary>
            public static new EAccessDenied.MetaEAccessDenied Instance = new EAccessDenied.MetaEAccessDenied();
            public override object Create()
            {
                object result = new EAccessDenied();
				return result;
            }
            
            public override object Create([In] string message)
            {
                object result = new EAccessDenied(message);
				return result;
            }

            public override object Create([In] string message, System.Exception innerException)
            {
                object result = new EAccessDenied(message, innerException);
				return result;
            }
            
		}
        #endregion
    }
}
