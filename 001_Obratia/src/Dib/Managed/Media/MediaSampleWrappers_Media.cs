using System;
using System.Linq;
using System.Timers;

namespace Obratia.Dib.Managed.Media
{
    /// <summary>
    /// Base class for media samples that converts values to and from native variants.
    /// </summary>
    public abstract class VariantMediaSampleBase : MediaSampleHandle
    {
        private unsafe delegate CVariant* VariantConstructor(CVariant* memory);

        protected VariantMediaSampleBase()
        {
        }

        protected unsafe VariantMediaSampleBase(CMediaSample* @object) : base(@object)
        {
        }

        /// <summary>
        /// Reads a native variant into a value of the same type as the current value.
        /// </summary>
        /// <param name="variant">The native variant to read.</param>
        /// <param name="object">The current value, replaced by the value read.</param>
        /// <returns>0 on success, otherwise an error code.</returns>
        public unsafe int FromVariant(CVariant* variant, ref object @object)
        {
            // With a null current value the type can't be found, so the reference is left
            // unchanged and 0 is returned.
            object current = @object;
            if (current == null)
                return 0;

            ValueType result;
            // The type of the current boxed value decides which native reader is used.
            int error = FromVariant(variant, current.GetType(), out result);
            // Assigned even on error, when the result is null.
            @object = result;
            return error;
        }

        /// <summary>
        /// Reads a native variant into a value of the requested type.
        /// </summary>
        /// <param name="variant">The native variant to read.</param>
        /// <param name="type">The type of the value to read.</param>
        /// <param name="object">The value read.</param>
        /// <returns>0 on success, otherwise an error code.</returns>
        public unsafe int FromVariant(CVariant* variant, Type type, out ValueType @object)
        {
            // A null variant counts as success with a null result, so callers can't tell it from a
            // stored value by the return code.
            if (variant == null)
            {
                @object = null;
                return 0;
            }

            if (type == typeof(short))
                @object = NativeMethods.CVariant_getInt16(variant);
            else if (type == typeof(ushort))
                @object = NativeMethods.CVariant_getUInt16(variant);
            else if (type == typeof(int))
                @object = NativeMethods.CVariant_getInt32(variant);
            else if (type == typeof(uint))
                @object = NativeMethods.CVariant_getUInt32(variant);
            else if (type == typeof(long))
                @object = NativeMethods.CVariant_getInt64(variant);
            else if (type == typeof(ulong))
                @object = NativeMethods.CVariant_getUInt64(variant);
            else if (type == typeof(char))
                @object = (char)(byte)NativeMethods.CVariant_getChar(variant);
            else if (type == typeof(double))
                @object = NativeMethods.CVariant_getDouble(variant);
            else if (type == typeof(float))
                @object = NativeMethods.CVariant_getFloat(variant);
            else if (type == typeof(bool))
                @object = NativeMethods.CVariant_getBool(variant);
            else if (type == typeof(byte))
                @object = NativeMethods.CVariant_getByte(variant);
            else
            {
                // Types not listed here give a null value and error -19000.
                @object = null;
                return -19000;
            }

            return 0;
        }

        /// <summary>
        /// Creates a native variant holding the given value.
        /// </summary>
        /// <param name="Object">The value to store.</param>
        /// <returns>A new native variant, or null if the value can't be stored.</returns>
        public unsafe CVariant* ToVariant(ValueType Object)
        {
            // A null value has no type, so no variant is created.
            if (Object == null)
                return null;

            Type type = Object.GetType();

            if (type == typeof(bool))
                return ConstructVariant(memory => NativeMethods.CVariant_construct(memory, (bool)Object, CVariant.VariantType.Boolean));
            if (type == typeof(char))
                return ConstructVariant(memory => NativeMethods.CVariant_construct(memory, (sbyte)(char)Object, CVariant.VariantType.Char));
            if (type == typeof(byte))
                return ConstructVariant(memory => NativeMethods.CVariant_construct(memory, (byte)Object, CVariant.VariantType.Byte));
            if (type == typeof(short))
                return ConstructVariant(memory => NativeMethods.CVariant_construct(memory, (short)Object, CVariant.VariantType.Int16));
            if (type == typeof(ushort))
                return ConstructVariant(memory => NativeMethods.CVariant_construct(memory, (ushort)Object, CVariant.VariantType.UInt16));
            if (type == typeof(int))
                return ConstructVariant(memory => NativeMethods.CVariant_construct(memory, (int)Object, CVariant.VariantType.Int32));
            if (type == typeof(uint))
                return ConstructVariant(memory => NativeMethods.CVariant_construct(memory, (uint)Object, CVariant.VariantType.UInt32));
            if (type == typeof(long))
                return ConstructVariant(memory => NativeMethods.CVariant_construct(memory, (long)Object, CVariant.VariantType.Int64));
            if (type == typeof(ulong))
                return ConstructVariant(memory => NativeMethods.CVariant_construct(memory, (ulong)Object, CVariant.VariantType.UInt64));
            if (type == typeof(float))
                return ConstructVariant(memory => NativeMethods.CVariant_construct(memory, (float)Object, CVariant.VariantType.Float));
            if (type == typeof(double))
                return ConstructVariant(memory => NativeMethods.CVariant_construct(memory, (double)Object, CVariant.VariantType.Double));
            if (type == typeof(IntPtr))
                return ConstructVariant(memory => NativeMethods.CVariant_construct(memory, (void*)(IntPtr)Object, CVariant.VariantType.Pointer));

            // Other value types without fields have nothing to store and get null.
            if (type.GetFields().Length == 0)
                return null;

            // Passes the boxed value to the object overload.
            return ToVariant((object)Object);
        }

        /// <summary>
        /// A struct with public fields travels as an object variant holding the boxed value.
        /// </summary>
        public unsafe CVariant* ToVariant(object Object)
        {
            return Obratia.Dib.Media.DibCall.Variant_Create(Object, CVariant.VariantType.Object);
        }

        private static unsafe CVariant* ConstructVariant(VariantConstructor construct)
        {
            // Raw native allocation of 48 bytes, into which the variant is then constructed.
            CVariant* memory = (CVariant*)NativeMethods.OperatorNew(48);
            if (memory == null)
                return null;

            bool constructed = false;
            try
            {
                // The delegate constructs the variant in place and returns the pointer to use.
                CVariant* variant = construct(memory);
                constructed = true;
                return variant;
            }
            finally
            {
                // Frees the memory only if construction threw; on success the caller owns the
                // returned variant.
                if (!constructed)
                    NativeMethods.OperatorDelete(memory);
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    /*NOP*/;
                }
                finally
                {
                    // Always dispose
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }


    /// <summary>
    /// Managed wrapper class for Media Sample
    /// </summary>
    public class MediaSample : VariantMediaSampleBase, ICloneable
    {
        /// <summary>
        /// Hint type flags for media samples
        /// </summary>
        [FlagsAttribute]
        public enum HintType
        {
            /// <summary>
            /// Frame of video uses a key frame, others may be derived. For internal use only.
            /// </summary>
            KeyFrameAligned = 0x01,
            /// <summary>
            /// Received after de-synchronization. For internal use only.
            /// </summary>
            Discontinuity = 0x02,
            /// <summary>
            /// Frame is to be repeated, so no data at this time will follow.
            /// </summary>
            Hold = 0x04,
            /// <summary>
            /// Indicates that this location is available for reuse if desired.
            /// </summary>
            Reuse = 0x08,
            /// <summary>
            /// For internal use only.
            /// </summary>
            ClearCaptions = 0x10,
            /// <summary>
            /// gets appended to streams when the system clock is used to when the officialSource was stopped.
            /// </summary>
            Filler = 0x20,
            /// <summary>
            /// For internal use only.
            /// </summary>
            Dump = 0x40,
            /// <summary>
            /// For internal use only.
            /// </summary>
            AlternativeTimecode1 = 0x02000000,
            /// <summary>
            /// For internal use only.
            /// </summary>
            AlternativeTimecode2 = 0x04000000,
            /// <summary>
            /// For internal use only.
            /// </summary>
            AlternativeTimecode3 = 0x08000000,
            /// <summary>
            /// For internal use only.
            /// </summary>
            VideoFormatChanged = 0x10000000,
            /// <summary>
            /// For internal use only.
            /// </summary>
            LossOfSignal = 0x20000000,
            /// <summary>
            /// For internal use only.
            /// </summary>
            Exclude = unchecked((int)0x80000000),
            /// <summary>
            /// For internal use only.
            /// </summary>
            Splice = 0x40000000
        };

        /// <summary>
        /// Source of the Time Code
        /// </summary>
        public enum TimecodeSource
        {
            /// <summary>
            /// LTC sources
            /// </summary>
            Source = 1,
            /// <summary>
            /// Computer clock source
            /// </summary>
            ComputerClock = 2,
            /// <summary>
            /// Source with timecode starting from zero.
            /// </summary>
            ZeroBased = 3,
            /// <summary>
            /// Analog LTC source
            /// </summary>
            AnalogLtc = 4,
            /// <summary>
            /// RS422LTC source
            /// </summary>
            Rs422 = 5
        };

        public MediaSample()
        {
        }

        /// <summary>
        /// Wraps the specified native sample, taking over the caller's reference
        /// </summary>
        protected unsafe MediaSample(CMediaSample* @object) : base(@object)
        {
        }

        /// <summary>
        /// This method is for internal use. Please use MediaSample.Clone to make copies of media samples.
        /// </summary>
        /// <param name="nativeObject">The native media sample to wrap.</param>
        /// <returns>A managed sample of the matching type, or null.</returns>
        internal static unsafe MediaSample Create(CMediaSample* nativeObject)
        {
            // A null native sample gives no wrapper rather than an exception.
            if (nativeObject == null)
                return null;

            // The native type tag decides the wrapper class; unknown tags give null and take no
            // reference.
            switch(NativeMethods.CObject_getType((CObject*)nativeObject))
            {
                case 0x61736D70u:
                    // A reference is added before wrapping so the new wrapper holds its own count
                    // independent of the caller's.
                    NativeMethods.CObject_addRef((CObject*)nativeObject);
                    return new AudioSample((CAudioSample*)nativeObject);
                case 0x73736D70u:
                    NativeMethods.CObject_addRef((CObject*)nativeObject);
                    return new SubtitleSample((CSubtitleSample*)nativeObject);
                case 0x76736D70u:
                    NativeMethods.CObject_addRef((CObject*)nativeObject);
                    return new VideoSample((CVideoSample*)nativeObject);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Clones the current media sample.
        /// </summary>
        /// <returns>An exact copy of the current media sample. Do not cast to decending types!</returns>
        public virtual unsafe object Clone()
        {
            // The typed subclasses override Clone.
            return Create(this.mediaSample);
        }

        /// <summary>
        /// Returns the sample's timestamp in time scale units.
        /// </summary>
        public unsafe Int64 Time
        {
            get
            {
                return NativeMethods.CMediaSample_getTime(this.mediaSample);
            }
        }

        /// <summary>
        /// Returns the sample's duration in time scale units.
        /// </summary>
        public unsafe Int32 Duration
        {
            get
            {
                return NativeMethods.CMediaSample_getDuration(this.mediaSample);
            }
        }

        /// <summary>
        /// Returns the media sample's hint.
        /// </summary>
        public unsafe MediaSample.HintType Hint
        {
            get
            {
                // The raw value is cast without checks, so unnamed bit combinations come through
                // as they are.
                return (MediaSample.HintType)NativeMethods.CMediaSample_getHint(this.mediaSample);
            }
        }

        /// <summary>
        /// Sets or returns the amount of trim for the current sample.
        /// </summary>
        public unsafe Int32 Trim
        {
            get
            {
                return NativeMethods.CMediaSample_getTrim(this.mediaSample);
            }
            set
            {
                NativeMethods.CMediaSample_setTrim(this.mediaSample, value);
            }
        }

        /// <summary>
        /// Indicates whether the sample has a data reference or not.
        /// </summary>
        public unsafe Boolean HasDataReference
        {
            get
            {
                return NativeMethods.CMediaSample_hasDataReference(this.mediaSample);
            }
        }
    }
}
