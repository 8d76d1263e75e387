/*
 * Reports the storage position by asking the native side through the stored pointer each time it
 * is read.
 */
namespace Obratia.Dib.Managed.Media {

public class StorageDataReference : StorageDataReferenceBase
{
	public StorageDataReference ()
	{
	}

	public unsafe long Position
	{
		get
		{
			return Module1.Managed_StorageDataReferenceGetPosition (NativeStorageReference);
		}
	}
}
}
