namespace Obratia.Dib.Managed.Media
{
    public class MediaProperties : VariantConverterBase, IConstMediaProperties
    {
        /// <summary>
        /// Constructs an empty instance
        /// </summary>
        public MediaProperties()
        {
        }

        /// <summary>
        /// Wraps the specified native object, taking over the caller's reference
        /// </summary>
        protected unsafe MediaProperties(CMediaProperties* @object) : base(@object)
        {
        }

        /// <summary>
        /// Wraps the specified native object in the managed properties type matching its kind
        /// </summary>
        /// <param name="object">The native object to wrap.</param>
        /// <returns>The wrapper, or null for an unknown kind.</returns>
        internal static unsafe MediaProperties Create(CMediaProperties* @object)
        {
            if (@object == null)
            {
                return null;
            }

            // The kind tag selects the wrapper; any tag other than the three below returns null
            // and leaves the reference count alone.
            uint    kind    = Module1.CObject_GetType((CObject*)@object);

            switch (kind)
            {
                case 1635083369:
                    // Adds a reference before wrapping, so the new wrapper owns its own count
                    // while the caller keeps theirs.
                    Module1.CObject_AddRef((CObject*)@object);
                    return new AudioProperties((CAudioProperties*)@object);

                case 1937072756:
                    Module1.CObject_AddRef((CObject*)@object);
                    return new SubtitleProperties((CSubtitleProperties*)@object);

                case 1986618469:
                    Module1.CObject_AddRef((CObject*)@object);
                    return new VideoProperties((CVideoProperties*)@object);
            }

            return null;
        }

        /// <summary>
        /// The number of time units in one second
        /// </summary>
        public virtual unsafe long TimeScale
        {
            get
            {
                return NativeMethods.MediaPropertiesGetTimeScale((CMediaProperties*)nativeObject);
            }
        }

        /// <summary>
        /// The format code (a FourCC such as the VideoFormat, AudioFormat or SubtitleFormat values)
        /// </summary>
        public virtual unsafe uint Format
        {
            get
            {
                return NativeMethods.MediaPropertiesGetFormat((CMediaProperties*)nativeObject);
            }
        }

        /// <summary>
        /// The duration, in units of the time scale
        /// </summary>
        public virtual unsafe long Duration
        {
            get
            {
                return NativeMethods.MediaPropertiesGetDuration((CMediaProperties*)nativeObject);
            }
        }

        /// <summary>
        /// The bit rate
        /// </summary>
        public virtual unsafe long BitRate
        {
            get
            {
                return NativeMethods.MediaPropertiesGetBitRate((CMediaProperties*)nativeObject);
            }
        }

        /// <summary>
        /// The language code
        /// </summary>
        public virtual unsafe ushort Language
        {
            get
            {
                return NativeMethods.MediaPropertiesGetLanguage((CMediaProperties*)nativeObject);
            }
        }

        /// <summary>
        /// Reads the named property as the given type: 0 (OK) with its value, NOT_FOUND when it is
        /// not set, TYPE_MISMATCH when it holds another type; the value is null on failure.
        /// </summary>
        protected unsafe int GetPropertyValue(string name, System.Type type, out object value)
        {
            return NativeMethods.MediaPropertiesGetProperty((CMediaProperties*)nativeObject, name, type, out value);
        }

        /// <summary>
        /// Gives a native object property in a wrapper of its own, which holds its own reference.
        /// </summary>
        public unsafe Result GetProperty(string name, out BaseObject data)
        {
            object  value;
            int     result  = GetPropertyValue(name, typeof(System.IntPtr), out value);

            data    = null;
            if (value != null)
            {
                CObject*    held    = (CObject*)(System.IntPtr)value;

                Module1.CObject_AddRef(held);
                data    = new BaseObject(held);
            }
            return (ResultCode)result;
        }

        public Result GetProperty(string name, out string data)
        {
            object  value;
            int     result  = GetPropertyValue(name, typeof(string), out value);

            data    = (string)value;
            return (ResultCode)result;
        }

        public Result GetProperty(string name, out long[] data)
        {
            object  value;
            int     result  = GetPropertyValue(name, typeof(long[]), out value);

            data    = (long[])value;
            return (ResultCode)result;
        }

        public Result GetProperty(string name, out int[] data)
        {
            object  value;
            int     result  = GetPropertyValue(name, typeof(int[]), out value);

            data    = (int[])value;
            return (ResultCode)result;
        }

        public Result GetProperty(string name, out byte[] data)
        {
            object  value;
            int     result  = GetPropertyValue(name, typeof(byte[]), out value);

            data    = (byte[])value;
            return (ResultCode)result;
        }

        public int GetProperty(string name, out bool data)
        {
            object  value;
            int     result  = GetPropertyValue(name, typeof(bool), out value);

            data    = value != null && (bool)value;
            return result;
        }

        public int GetProperty(string name, out float data)
        {
            object  value;
            int     result  = GetPropertyValue(name, typeof(float), out value);

            data    = value != null ? (float)value : 0;
            return result;
        }

        public int GetProperty(string name, out int data)
        {
            object  value;
            int     result  = GetPropertyValue(name, typeof(int), out value);

            data    = value != null ? (int)value : 0;
            return result;
        }

        /// <summary>
        /// Gives the named property whatever its type.
        /// </summary>
        public int GetProperty(string name, out object data)
        {
            return GetPropertyValue(name, typeof(object), out data);
        }

        public int GetProperty(string name, out ulong data)
        {
            object  value;
            int     result  = GetPropertyValue(name, typeof(ulong), out value);

            data    = value != null ? (ulong)value : 0;
            return result;
        }

        /// <summary>
        /// Reads a property of format codes (an array of uint) as an array of the given format type.
        /// </summary>
        protected Result GetFormats<T>(string name, out T[] data)
        {
            object  value;
            int     result  = GetPropertyValue(name, typeof(uint[]), out value);

            data    = null;
            if (value != null)
            {
                uint[]  formats = (uint[])value;

                data    = new T[formats.Length];
                for (int i = 0; i < formats.Length; i++)
                {
                    data[i] = (T)System.Enum.ToObject(typeof(T), formats[i]);
                }
            }
            return (ResultCode)result;
        }
    }
}
