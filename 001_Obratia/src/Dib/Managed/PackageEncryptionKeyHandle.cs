/*
 * Wraps an encryption-key pointer and adds an implicit conversion, so a handle can be passed
 * wherever a CPackageEncryptionKey pointer is expected. The conversion reads mObject directly: a
 * null handle throws NullReferenceException, and a handle built with the parameterless constructor
 * yields null.
 */
using Obratia.Dib.Managed.Media;
using Obratia.Dib.Managed.Package;

namespace Obratia.Dib.Managed
{
  public class PackageEncryptionKeyHandle : BaseObject
  {
    protected unsafe CPackageEncryptionKey * mObject;

    public unsafe PackageEncryptionKeyHandle ( CPackageEncryptionKey * Obj ) : base ( (CObject *) Obj )
    {
      bool flag = false;
      try
      {
        mObject = Obj;
        flag = true;
      }
      finally
      {
        if (!flag)
          Dispose(true);
      }
    }

    public unsafe PackageEncryptionKeyHandle ()
    {
      bool flag = false;
      try
      {
        mObject = null;
        flag = true;
      }
      finally
      {
        if (!flag)
          Dispose(true);
      }
    }

    public static unsafe implicit operator CPackageEncryptionKey * ( PackageEncryptionKeyHandle key )
    {
      return key.mObject;
    }
  }
}
