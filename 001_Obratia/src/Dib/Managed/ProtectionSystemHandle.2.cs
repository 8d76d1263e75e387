/*
 * Wraps a native protection-system pointer, passing it to the base as a generic object and storing
 * it typed in mObject. If that store does not complete, the finally block runs Dispose(true).
 */
using Dib.Logging;
using Obratia.Dib.Managed.Colorimetry;
using Obratia.Dib.Managed.FEC;
using Obratia.Dib.Managed.Media;
using Obratia.Dib.Managed.SAP;
using Obratia.Dib.Managed.Package;

namespace Obratia.Dib.Managed
{
  public class ProtectionSystemHandle : BaseObject
  {
    protected unsafe CPackageProtectionSystem * mObject;

    public unsafe ProtectionSystemHandle ( CPackageProtectionSystem * Obj ) : base ( (CObject *) Obj )
    {
      bool flag = false;
      try
      {
        mObject = Obj;
        flag = true;
      }
      finally
      {
        if ( ! flag )
          Dispose ( true );
      }
    }
  }
}
