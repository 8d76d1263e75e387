/*
 * Holds the typed encryption pointer in mObject next to the base object's generic pointer, and the
 * parameterless form starts with mObject null. Each constructor runs Dispose(true) from its
 * finally block when the store did not complete.
 */
using Obratia.Dib.Managed.Media;
using Obratia.Dib.Managed.Package;

namespace Obratia.Dib.Managed
{
  public class PackageEncryptionHandle : BaseObject
  {
    protected unsafe CPackageEncryption * mObject;

    public unsafe PackageEncryptionHandle ( CPackageEncryption * Obj ) : base ( (CObject *) Obj )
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

    public unsafe PackageEncryptionHandle ()
    {
      bool flag = false;
      try
      {
        mObject = null;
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
