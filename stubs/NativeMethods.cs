/*
 * Stand-in for the native Dib engine (the missing native half of the mixed-mode assembly): memory,
 * the reference-counted objects behind CObject pointers, native strings and byte arrays, result
 * copies, the console log level and timecode construction. Each object is one block of unmanaged
 * memory: a header (reference count, type, serial number, payload length) and then its payload.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Obratia.Dib
{
	internal static unsafe partial class NativeMethods
	{
		internal const uint StringType = 0x53545220;	// 'STR '
		internal const uint ByteArrayType = 0x42595445;	// 'BYTE'

		[StructLayout(LayoutKind.Sequential)]
		struct ObjectHeader
		{
			public int References;
			public uint Type;
			public long Serial;
			public int Length;
		}

		static readonly HashSet<IntPtr> liveObjects = new HashSet<IntPtr>();
		static readonly Dictionary<IntPtr, List<IntPtr>> heldObjects = new Dictionary<IntPtr, List<IntPtr>>();
		static readonly Dictionary<string, IntPtr> constantChars = new Dictionary<string, IntPtr>();
		static long lastSerial;
		static Console.LogLevel consoleLevel = Console.LogLevel.Off;

		internal static void* OperatorNew(ulong size)
		{
			return Marshal.AllocHGlobal((IntPtr)(long)size).ToPointer();
		}

		internal static void OperatorDelete(void* memory)
		{
			Module1.FreeVariantObject(memory);
			Marshal.FreeHGlobal((IntPtr)memory);
		}

		/// <summary>
		/// A new object of the given type with room for length bytes of payload, holding one reference.
		/// </summary>
		internal static CObject* CreateObject(uint type, int length)
		{
			return InitObject(OperatorNew((ulong)(sizeof(ObjectHeader) + length)), type, length);
		}

		/// <summary>
		/// Sets up an object, holding one reference, in memory already allocated for it.
		/// </summary>
		internal static CObject* InitObject(void* memory, uint type, int length)
		{
			ObjectHeader* header = (ObjectHeader*)memory;
			header->References = 1;
			header->Type = type;
			header->Length = length;
			lock (liveObjects)
			{
				header->Serial = ++lastSerial;
				liveObjects.Add((IntPtr)header);
			}
			return (CObject*)header;
		}

		internal static byte* ObjectData(void* @object)
		{
			return (byte*)@object + sizeof(ObjectHeader);
		}

		internal static int ObjectLength(void* @object)
		{
			return ((ObjectHeader*)@object)->Length;
		}

		internal static uint ObjectType(CObject* @object)
		{
			return ((ObjectHeader*)@object)->Type;
		}

		internal static void AddReference(CObject* @object)
		{
			System.Threading.Interlocked.Increment(ref ((ObjectHeader*)@object)->References);
		}

		/// <summary>
		/// Makes holder own one reference to held, which holder's last release drops.
		/// </summary>
		internal static void Hold(void* holder, CObject* held)
		{
			lock (liveObjects)
			{
				List<IntPtr> objects;
				if (!heldObjects.TryGetValue((IntPtr)holder, out objects))
				{
					heldObjects[(IntPtr)holder] = objects = new List<IntPtr>();
				}
				objects.Add((IntPtr)held);
			}
		}

		/// <summary>
		/// Drops one reference; the last one frees the object and drops the references it holds.
		/// </summary>
		internal static void Release(CObject* @object)
		{
			if (System.Threading.Interlocked.Decrement(ref ((ObjectHeader*)@object)->References) == 0)
			{
				List<IntPtr> held;
				lock (liveObjects)
				{
					liveObjects.Remove((IntPtr)@object);
					if (heldObjects.TryGetValue((IntPtr)@object, out held))
					{
						heldObjects.Remove((IntPtr)@object);
					}
				}
				OperatorDelete(@object);
				if (held != null)
				{
					foreach (IntPtr heldObject in held)
					{
						Release((CObject*)heldObject);
					}
				}
			}
		}

		internal static long LastSerial
		{
			get { lock (liveObjects) return lastSerial; }
		}

		/// <summary>
		/// Counts the live objects made after the given serial number, of one type or (0) of all.
		/// </summary>
		internal static long CountLiveObjects(long afterSerial, uint type)
		{
			long count = 0;
			lock (liveObjects)
			{
				foreach (IntPtr @object in liveObjects)
				{
					ObjectHeader* header = (ObjectHeader*)@object;
					if (header->Serial > afterSerial && (type == 0 || header->Type == type))
					{
						count++;
					}
				}
			}
			return count;
		}

		internal static CString* StringCreate(char* chars, int length)
		{
			CObject* @object = CreateObject(StringType, (length + 1) * sizeof(char));
			char* target = (char*)ObjectData(@object);
			Buffer.MemoryCopy(chars, target, length * sizeof(char), length * sizeof(char));
			target[length] = '\0';
			return (CString*)@object;
		}

		/// <summary>
		/// The null-terminated characters of a constant text, kept for the life of the process.
		/// </summary>
		internal static char* ConstantChars(string text)
		{
			lock (constantChars)
			{
				IntPtr chars;
				if (!constantChars.TryGetValue(text, out chars))
				{
					chars = Marshal.StringToHGlobalUni(text);
					constantChars.Add(text, chars);
				}
				return (char*)chars;
			}
		}

		internal static byte* ByteArrayGetData(CByteArray* array)
		{
			return ObjectData(array);
		}

		internal static int ByteArrayGetLength(CByteArray* array)
		{
			return ObjectLength(array);
		}

		internal static void ResultCopy(Result* target, Result* source)
		{
			*target = *source;
		}

		/// <summary>
		/// The stand-in's results own no native storage, so there is nothing to free.
		/// </summary>
		internal static void ResultDestroy(Result* target)
		{
		}

		internal static Console.LogLevel ConsoleGetLevel()
		{
			return consoleLevel;
		}

		internal static void ConsoleSetLevel(Console.LogLevel level)
		{
			consoleLevel = level;
		}

		internal static bool ConsoleIsAtLevel(Console.LogLevel level)
		{
			return consoleLevel >= level;
		}

		internal static CTimeCode* TimeCodeConstruct(CTimeCode* memory)
		{
			*memory = default(CTimeCode);
			return memory;
		}
	}

	public partial struct CString
	{
		internal unsafe char* GetChars()
		{
			fixed (CString* self = &this)
			{
				return (char*)NativeMethods.ObjectData(self);
			}
		}
	}

	public partial struct CStackTrace
	{
		/// <summary>
		/// The stand-in captures no native stacks, so there are no symbols to give.
		/// </summary>
		internal unsafe CString* Symbolicate()
		{
			return null;
		}
	}
}
