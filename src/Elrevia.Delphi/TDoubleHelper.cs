/*
 * Offers a TryParse for double that lets no parse exception escape. On success it returns true
 * with the parsed value; on any exception it returns false and sets the value to 0.0.
 */
using System;
using System.Runtime.InteropServices;


namespace Elrevia.Delphi
{
    using System.Globalization;

    [TUnitName("Elrevia.Delphi.System")]
    [CLSCompliant(false), ComVisible(false), TClassHelper(typeof(double))]
    public class TDoubleHelper
    {
        [TMethodAttribute(38)]
        public static bool TryParse(string S, NumberStyles Style, IFormatProvider Provider, out double Value)
        {
            bool Result;
            try
            {
                Value = double.Parse(S, Style, Provider);
                Result = true;
            }
            catch (Exception E)
            {
                Value = 0.0;
                // A RuntimeWrappedException is unwrapped so that currentException holds the thrown
                // object itself. The field is cleared again two lines later, so it is set only
                // while the handler runs.
                Elrevia.Delphi.Units.System.currentException = (E is System.Runtime.CompilerServices.RuntimeWrappedException) ? ((System.Runtime.CompilerServices.RuntimeWrappedException)E).WrappedException : E;
                Result = false;
                Elrevia.Delphi.Units.System.currentException = null;
            }
            return Result;
        }
    }
}
