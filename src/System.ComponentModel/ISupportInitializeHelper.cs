/*
 * Class helper attached to any object that supplies Free, BeginInit and EndInit as empty static
 * methods. The instance versions pass base.FInstance to the matching static method, so every call
 * through either form returns without doing anything.
 */
using System.Runtime.InteropServices;
using Elrevia.Delphi;

namespace System.ComponentModel
{
  [Elrevia.Delphi.TUnitName("System.ComponentModel.WindowsCE")]
  [CLSCompliant(false)]
  [ComVisible(false)]
  [TClassHelper(typeof(object))]
  public class ISupportInitializeHelper : Elrevia.Delphi.TClassHelperBase
  {
    [TMethod(32u)]
    public static void Free(object Self)
    {
      
    }
    
    [TMethod(32u)]
    public static void BeginInit(object Self)
    {
    }
    
    [TMethod(32u)]
    public static void EndInit(object Self)
    {
    }
    
    /// <summary>
    /// Each instance method passes the helped object held in base.FInstance to the static overload
    /// with the same name.
    /// </summary>
    [TMethod(129u)]
    public void Free()
    {
      Free(base.FInstance);
    }
    
    [TMethod(129u)]
    public void BeginInit()
    {
      BeginInit(base.FInstance);
    }
    
    [TMethod(129u)]
    public void EndInit()
    {
      EndInit(base.FInstance);
    }
    
    public ISupportInitializeHelper()
    {
    }
  }
}
