/*
 * Wraps native media objects behind managed classes: audio analyzers, fan-in and fan-out audio
 * filters and converters, metadata and subtitle converters, media indexers and their traversers,
 * RTP frames and profiles, and webcam frames. Most native types get a Native...Base class that
 * keeps a typed pointer to the native object, while the same address is cast and handed to the
 * base class constructor. A public class on top adds factory methods and calls into NativeMethods.
 * Each Create factory asks NativeMethods for a native object and returns null when it gets a null
 * pointer back, so callers must test the result. Several Dispose(true) overrides clear the typed
 * pointer before passing disposal down the chain. The obsolete track classes route reads and
 * writes to their converter by track index.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;



using Obratia.Dib.Managed.Media;


namespace Obratia.Dib.Managed
{
    /// <summary>
    /// Sits between AudioTransformFilter and AudioAnalyzer. It keeps the native object as a
    /// CAudioAnalyzer* here, while the base class receives the same address cast to
    /// CAudioTransformFilter*, so each level reads the pointer type it needs.
    /// </summary>
    public abstract class NativeAudioAnalyzerBase : Obratia.Dib.Managed.CodeBook.AudioTransformFilter
    {
        /// <summary>
        /// Null when the wrapper was built with the parameterless constructor or after
        /// Dispose(true), so derived members that pass it to native calls depend on a wrapper built
        /// from a real pointer.
        /// </summary>
        protected unsafe Obratia.Dib.CAudioAnalyzer* @object;

        /// <summary>
        /// The base constructor runs first with the cast pointer; only after it returns is the
        /// typed copy stored here.
        /// </summary>
        public unsafe NativeAudioAnalyzerBase(Obratia.Dib.CAudioAnalyzer* @object) : base((Obratia.Dib.Managed.CAudioTransformFilter*)(@object))
        {
            // The flag becomes true only as the last step inside try. If anything before it
            // throws, the finally block still sees false and calls base.Dispose(true), so the base
            // part already built is torn down before the exception leaves the constructor.
            System.Boolean nativeCompletion = false;
            try
            {
                this.@object = @object;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Gives a wrapper with no native object: the base is built with its own parameterless
        /// constructor and the typed pointer is set to null.
        /// </summary>
        public unsafe NativeAudioAnalyzerBase() : base()
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.@object = null;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Clears the typed pointer, the same step Dispose(true) takes inline.
        /// </summary>
        private unsafe void DisposeVars()
        {
            this.@object = null;
        }

        /// <summary>
        /// With true, the typed pointer is cleared and base.Dispose(true) runs in finally, so base
        /// cleanup happens even if the clearing step throws. With false, the usual convention for a
        /// finalizer call, the field is left alone and only false is passed down. MarshalAs U1
        /// marshals the flag as one byte when the method is reached through interop.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposeManagedResources)
        {
            if (disposeManagedResources)
            {
                try
                {
                    this.@object = null;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}


namespace Obratia.Dib.Managed.CodeBook
{
    /// <summary>
    /// Public audio analyzer type. It adds a factory and a flags enum to the native base and has no
    /// members that call native code directly.
    /// </summary>
    public class AudioAnalyzer : Obratia.Dib.Managed.NativeAudioAnalyzerBase
    {
        /// <summary>
        /// The filter type enum is cast to uint for the native call. If no analyzer is created, the
        /// caller gets null rather than an exception, so the result must be checked before use.
        /// </summary>
        public static unsafe Obratia.Dib.Managed.CodeBook.AudioAnalyzer Create(Obratia.Dib.Managed.CodeBook.Filter.Type type)
        {
            Obratia.Dib.CAudioAnalyzer* nativeObject = NativeMethods.CreateAudioAnalyzer((uint)type);
            if (nativeObject == null)
            {
                return null;
            }

            // The new wrapper takes the returned pointer as is. No further native call is made
            // here.
            return new Obratia.Dib.Managed.CodeBook.AudioAnalyzer(nativeObject);
        }

        public unsafe AudioAnalyzer(Obratia.Dib.CAudioAnalyzer* @object) : base(@object)
        {
        }

        /// <summary>
        /// Leaves the analyzer without a native object. Create is the path that attaches one.
        /// </summary>
        public AudioAnalyzer() : base()
        {
        }
        
        /// <summary>
        /// MoreOutputSamplesReady is -2147483648, the lone top bit (0x80000000) of a 32-bit int, so
        /// it can be combined and tested with &amp; without overlapping any lower bits.
        /// MetadataConverter.Flags gives a flag of the same name the value 4, so values must not be
        /// moved between the two enums.
        /// </summary>
        [System.Flags]
        public enum Flags
        { 
            MoreOutputSamplesReady = -2147483648,
        }
    }
}

namespace Obratia.Dib.Managed
{

    /// <summary>
    /// Base for fan-in audio filters. It stores the CAudioFanInFilter* here and hands the same
    /// address to AudioFilter as a CAudioFilter*.
    /// </summary>
    public abstract class NativeAudioFanInFilterBase : Obratia.Dib.Managed.CodeBook.AudioFilter
    {
        protected unsafe Obratia.Dib.Managed.CAudioFanInFilter* @object;

        /// <summary>
        /// As with the analyzer base, the pointer reaches the base class cast to its type before
        /// the typed copy is kept here.
        /// </summary>
        public unsafe NativeAudioFanInFilterBase(Obratia.Dib.Managed.CAudioFanInFilter* @object) : base((Obratia.Dib.Managed.CAudioFilter*)(@object))
        {
            // Set last so a throw anywhere before it makes the finally block dispose the partly
            // built base.
            System.Boolean nativeCompletion = false;
            try
            {
                this.@object = @object;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Builds a fan-in wrapper with no native filter attached.
        /// </summary>
        public unsafe NativeAudioFanInFilterBase() : base()
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.@object = null;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        private unsafe void DisposeVars()
        {
            this.@object = null;
        }

        /// <summary>
        /// Clears this level's pointer and then always runs base disposal through finally. On the
        /// false path only base.Dispose(false) runs.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposeManagedResources)
        {
            if (disposeManagedResources)
            {
                try
                {
                    this.@object = null;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}


namespace Obratia.Dib.Managed.CodeBook
{
    /// <summary>
    /// Both constructors are protected, so instances come only from derived classes. No factory
    /// method appears on this type.
    /// </summary>
    public class AudioFanInFilter : Obratia.Dib.Managed.NativeAudioFanInFilterBase
    {
        protected unsafe AudioFanInFilter(Obratia.Dib.Managed.CAudioFanInFilter* @object) : base(@object)
        {
        }

        protected AudioFanInFilter() : base()
        {
        }

        /// <summary>
        /// U1 marshals the returned bool as one byte. The stored pointer is cast to CMediaFilter*
        /// and passed with a constant 0 second argument, and the native answer is returned
        /// unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe System.Boolean IsOutputMediaReady()
        {
            return NativeMethods.IsOutputMediaReady((Obratia.Dib.CMediaFilter*)this.@object, 0);
        }

        /// <summary>
        /// Passes the same cast pointer and constant 0 as IsOutputMediaReady and returns the native
        /// count as is.
        /// </summary>
        public unsafe System.Int32 GetPendingOutputSampleCount()
        {
            return NativeMethods.GetPendingOutputSampleCount((Obratia.Dib.CMediaFilter*)this.@object, 0);
        }
    }
}

namespace Obratia.Dib.Managed
{

    public abstract class NativeAudioFanOutFilterBase : Obratia.Dib.Managed.CodeBook.AudioFilter
    {
        /// <summary>
        /// Set from the constructor argument, and cleared by Dispose(true). AudioFanOutFilter's
        /// input queries read it.
        /// </summary>
        protected unsafe Obratia.Dib.Managed.CAudioFanOutFilter* nativeFilter;

        public unsafe NativeAudioFanOutFilterBase(Obratia.Dib.Managed.CAudioFanOutFilter* @object) : base((Obratia.Dib.Managed.CAudioFilter*)(@object))
        {
            // The flag is set only after the store succeeds; if it stays false, finally hands the
            // object to base.Dispose(true).
            System.Boolean nativeCompletion = false;
            try
            {
                this.nativeFilter = @object;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe NativeAudioFanOutFilterBase() : base()
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.nativeFilter = null;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        private unsafe void DisposeVars()
        {
            this.nativeFilter = null;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposeManagedResources)
        {
            // After this runs, nativeFilter is null and base disposal has run even if the clearing
            // step threw.
            if (disposeManagedResources)
            {
                try
                {
                    this.nativeFilter = null;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}


namespace Obratia.Dib.Managed.CodeBook
{
    /// <summary>
    /// Input-side counterpart of AudioFanInFilter. Its constructors are protected as well, so only
    /// derived types such as the fan-out converter build it.
    /// </summary>
    public class AudioFanOutFilter : Obratia.Dib.Managed.NativeAudioFanOutFilterBase
    {
        protected unsafe AudioFanOutFilter(Obratia.Dib.Managed.CAudioFanOutFilter* @object) : base(@object)
        {
        }

        protected AudioFanOutFilter() : base()
        {
        }

        /// <summary>
        /// Asks the native filter, cast to CMediaFilter* and with a constant 0 second argument,
        /// whether input media is ready; the bool comes back as one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe System.Boolean IsInputMediaReady()
        {
            return NativeMethods.IsInputMediaReady((Obratia.Dib.CMediaFilter*)this.nativeFilter, 0);
        }

        /// <summary>
        /// Returns the native count of pending input samples without changing it.
        /// </summary>
        public unsafe System.Int32 GetPendingInputSampleCount()
        {
            return NativeMethods.GetPendingInputSampleCount((Obratia.Dib.CMediaFilter*)this.nativeFilter, 0);
        }
    }

    /// <summary>
    /// The Obsolete attribute makes the compiler warn wherever this type is used. Each instance is
    /// a per-input view of an AudioFanInConverter, picked out by index.
    /// </summary>
    [Obsolete("This class has been deprecated. Please use AddInputMedia, WriteSample, and GetInputMedia to obtain similar functionality.")]
    public class AudioFanInConverterTrack : Obratia.Dib.Managed.Media.VariantPropertyBase
    {
        /// <summary>
        /// Fallback value, returned only when the converter reports no input media for this track's
        /// index.
        /// </summary>
        private Obratia.Dib.Managed.Media.IConstAudioProperties properties;
        private Obratia.Dib.Managed.CodeBook.AudioFanInConverter converter;
        /// <summary>
        /// The converter input slot passed to every GetInputMedia and WriteSample call made by this
        /// track.
        /// </summary>
        private System.Int32 index;

        private void DisposeVars()
        {
        }

        /// <summary>
        /// The getter prefers what the converter currently reports. For example, if the setter
        /// stored X but GetInputMedia(index) returns Y, the getter returns Y. X comes back only
        /// when GetInputMedia returns null.
        /// </summary>
        public Obratia.Dib.Managed.Media.IConstAudioProperties InputProperties
        {
            get
            {
                // The converter is used through its AudioFilter view, which supplies GetInputMedia
                // and WriteSample by index.
                Obratia.Dib.Managed.CodeBook.AudioFilter filter = (Obratia.Dib.Managed.CodeBook.AudioFilter)this.converter;
                Obratia.Dib.Managed.Media.IConstAudioProperties p = filter.GetInputMedia(this.index);
                if (p != null)
                {
                    return p;
                }

                return this.properties;
            }
            set
            {
                // Stores the value on the track only; the converter is not told, so it affects
                // only the fallback case of the getter.
                this.properties = value;
            }
        }

        /// <summary>
        /// Hands the sample to the converter's input at this track's index and returns the
        /// converter's result untouched.
        /// </summary>
        public Obratia.Dib.Managed.Result WriteSample(Obratia.Dib.Managed.Media.AudioSample inputSample)
        {
            Obratia.Dib.Managed.CodeBook.AudioFilter filter = (Obratia.Dib.Managed.CodeBook.AudioFilter)this.converter;
            return filter.WriteSample(this.index, inputSample);
        }

        /// <summary>
        /// The track holds nothing of its own to release, so both branches only pass disposal down;
        /// the empty try keeps base.Dispose(true) in a finally block.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposeManagedResources)
        {
            if (disposeManagedResources)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

    }

}

namespace Obratia.Dib.Managed
{

    /// <summary>
    /// Base for fan-in converters. Its parent is AudioConverter, and the pointer goes to it cast as
    /// CAudioFilter*, while the CAudioFanInConverter* copy stays here.
    /// </summary>
    public abstract class NativeAudioFanInConverterBase : Obratia.Dib.Managed.CodeBook.AudioConverter
    {
        protected unsafe Obratia.Dib.Managed.CAudioFanInConverter* @object;

        /// <summary>
        /// The constructor argument is stored here only after the base constructor has taken the
        /// cast copy.
        /// </summary>
        public unsafe NativeAudioFanInConverterBase(Obratia.Dib.Managed.CAudioFanInConverter* @object) : base((Obratia.Dib.Managed.CAudioFilter*)(@object))
        {
            // The flag pattern again: base.Dispose(true) runs only if the store step does not
            // finish.
            System.Boolean nativeCompletion = false;
            try
            {
                this.@object = @object;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe NativeAudioFanInConverterBase() : base()
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.@object = null;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        private unsafe void DisposeVars()
        {
            this.@object = null;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposeManagedResources)
        {
            if (disposeManagedResources)
            {
                try
                {
                    this.@object = null;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}


namespace Obratia.Dib.Managed.CodeBook
{
    /// <summary>
    /// Public fan-in converter. It adds a factory, an obsolete input properties slot and a track
    /// list on top of the native base.
    /// </summary>
    public class AudioFanInConverter : Obratia.Dib.Managed.NativeAudioFanInConverterBase
    {
        /// <summary>
        /// Plain storage behind the obsolete InputProperties property. No native call reads or
        /// writes it.
        /// </summary>
        private Obratia.Dib.Managed.Media.IConstAudioProperties inputProperties;
        /// <summary>
        /// Created in both constructors, so TrackCount can read it on any instance that finished
        /// construction.
        /// </summary>
        private System.Collections.Generic.List<AudioFanInConverterTrack> tracks;

        /// <summary>
        /// The filter type is cast to uint for the native factory. A null native pointer yields
        /// null instead of a wrapper.
        /// </summary>
        public static unsafe Obratia.Dib.Managed.CodeBook.AudioFanInConverter Create(Obratia.Dib.Managed.CodeBook.Filter.Type type)
        {
            Obratia.Dib.Managed.CAudioFanInConverter* nativeObject = NativeMethods.CreateAudioFanInConverter((uint)type);
            if (nativeObject == null)
            {
                return null;
            }

            return new Obratia.Dib.Managed.CodeBook.AudioFanInConverter(nativeObject);
        }

        /// <summary>
        /// The pointer goes to the base chain first. The list allocation is then covered by the
        /// same completion flag, so a throw while creating the list disposes the base before it
        /// escapes.
        /// </summary>
        public unsafe AudioFanInConverter(Obratia.Dib.Managed.CAudioFanInConverter* @object) : base(@object)
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.tracks = new System.Collections.Generic.List<AudioFanInConverterTrack>();
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The parameterless base constructor runs implicitly, so the converter has no native
        /// object; only the track list is set up.
        /// </summary>
        public AudioFanInConverter()
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.tracks = new System.Collections.Generic.List<AudioFanInConverterTrack>();
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Both accessors are marked obsolete, so reads and writes produce compiler warnings. The
        /// getter returns whatever the setter last stored, and null before any set.
        /// </summary>
        public Obratia.Dib.Managed.Media.IConstAudioProperties InputProperties
        {
            [System.Obsolete("Deprecated! Please use AddInputMedia")]
            get
            {
                return this.inputProperties;
            }

            [System.Obsolete("Deprecated! Please use AddInputMedia")]
            set
            {
                this.inputProperties = value;
            }
        }

        /// <summary>
        /// Reports the number of entries in the tracks list.
        /// </summary>
        public System.Int32 TrackCount
        {
            get
            {
                return this.tracks.Count;
            }
        }


    }
}

namespace Obratia.Dib.Managed.CodeBook
{

    /// <summary>
    /// Output-side counterpart of AudioFanInConverterTrack. It views one output of an
    /// AudioFanOutConverter by index and is marked obsolete in the same way.
    /// </summary>
    [Obsolete("This class has been deprecated. Please use ReadSample, and GetOutputMedia to obtain similar functionality.")]
    public class ConverterTrack : Obratia.Dib.Managed.Media.VariantPropertyBase
    {
        /// <summary>
        /// Fallback value, used only when the converter reports no output media at this index.
        /// </summary>
        private Obratia.Dib.Managed.Media.IConstAudioProperties properties;
        private Obratia.Dib.Managed.CodeBook.AudioFanOutConverter converter;
        private System.Int32 index;

        private void DisposeVars()
        {
        }

        /// <summary>
        /// The converter's own output media wins. The stored value comes back only when
        /// GetOutputMedia(index) returns null.
        /// </summary>
        public Obratia.Dib.Managed.Media.IConstAudioProperties OutputProperties
        {
            get
            {
                Obratia.Dib.Managed.CodeBook.AudioFilter filter = (Obratia.Dib.Managed.CodeBook.AudioFilter)this.converter;
                Obratia.Dib.Managed.Media.IConstAudioProperties p = filter.GetOutputMedia(this.index);
                if (p != null)
                {
                    return p;
                }

                return this.properties;
            }
            set
            {
                // Stores locally only; the converter's output media is not changed by this setter.
                this.properties = value;
            }
        }

        /// <summary>
        /// The out parameter is filled by the converter's ReadSample for this track's index, and
        /// the result code is passed back unchanged.
        /// </summary>
        public Obratia.Dib.Managed.Result ReadSample(out Obratia.Dib.Managed.Media.AudioSample outputSample)
        {
            Obratia.Dib.Managed.CodeBook.AudioFilter filter = (Obratia.Dib.Managed.CodeBook.AudioFilter)this.converter;
            return filter.ReadSample(this.index, out outputSample);
        }

        /// <summary>
        /// Nothing is owned by the track itself, so disposal only forwards to the base with the
        /// same flag.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposeManagedResources)
        {
            if (disposeManagedResources)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}

namespace Obratia.Dib.Managed
{

    public abstract class NativeAudioFanOutConverterBase : Obratia.Dib.Managed.CodeBook.AudioFanOutFilter
    {
        protected unsafe Obratia.Dib.Managed.CAudioFanOutConverter* @object;

        public unsafe NativeAudioFanOutConverterBase(Obratia.Dib.Managed.CAudioFanOutConverter* @object) : base((Obratia.Dib.Managed.CAudioFanOutFilter*)(@object))
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.@object = @object;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe NativeAudioFanOutConverterBase() : base()
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.@object = null;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        private unsafe void DisposeVars()
        {
            this.@object = null;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposeManagedResources)
        {
            if (disposeManagedResources)
            {
                try
                {
                    this.@object = null;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}


namespace Obratia.Dib.Managed.CodeBook
{
    /// <summary>
    /// Public fan-out converter with a factory and a list of output track views.
    /// </summary>
    public class AudioFanOutConverter : Obratia.Dib.Managed.NativeAudioFanOutConverterBase
    {
        /// <summary>
        /// Created empty in both constructors.
        /// </summary>
        private System.Collections.Generic.List<ConverterTrack> variants;

        /// <summary>
        /// Same factory shape as the others: the enum is cast to uint and a null native result
        /// gives null.
        /// </summary>
        public static unsafe Obratia.Dib.Managed.CodeBook.AudioFanOutConverter Create(Obratia.Dib.Managed.CodeBook.Filter.Type type)
        {
            Obratia.Dib.Managed.CAudioFanOutConverter* nativeObject = NativeMethods.CreateAudioFanOutConverter((uint)type);
            if (nativeObject == null)
            {
                return null;
            }

            return new Obratia.Dib.Managed.CodeBook.AudioFanOutConverter(nativeObject);
        }

        /// <summary>
        /// The list is created under the completion flag, so a throw while creating it hands the
        /// partly built object to base.Dispose(true).
        /// </summary>
        public unsafe AudioFanOutConverter(Obratia.Dib.Managed.CAudioFanOutConverter* @object) : base(@object)
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.variants = new System.Collections.Generic.List<ConverterTrack>();
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Builds a converter with no native object; only the variants list is set up.
        /// </summary>
        public AudioFanOutConverter()
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.variants = new System.Collections.Generic.List<ConverterTrack>();
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }
    }
}

namespace Obratia.Dib.Managed
{

    /// <summary>
    /// Base for metadata converters. The CMetadataConverter* is kept here and passed to
    /// MetadataTransformFilter as a CMetadataTransformFilter*.
    /// </summary>
    public abstract class NativeMetadataConverterBase : Obratia.Dib.Managed.CodeBook.MetadataTransformFilter
    {
        protected unsafe Obratia.Dib.Managed.CMetadataConverter* @object;

        /// <summary>
        /// The base constructor takes the cast pointer before the typed copy is stored here.
        /// </summary>
        public unsafe NativeMetadataConverterBase(Obratia.Dib.Managed.CMetadataConverter* @object) : base((Obratia.Dib.Managed.CMetadataTransformFilter*)(@object))
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.@object = @object;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe NativeMetadataConverterBase() : base()
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.@object = null;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        private unsafe void DisposeVars()
        {
            this.@object = null;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposeManagedResources)
        {
            if (disposeManagedResources)
            {
                try
                {
                    this.@object = null;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}


namespace Obratia.Dib.Managed.CodeBook
{
    /// <summary>
    /// Public metadata converter with a factory and its own flags enum.
    /// </summary>
    public class MetadataConverter : Obratia.Dib.Managed.NativeMetadataConverterBase
    {
        /// <summary>
        /// A null native converter is reported as null, not as an exception.
        /// </summary>
        public static unsafe Obratia.Dib.Managed.CodeBook.MetadataConverter Create(Obratia.Dib.Managed.CodeBook.Filter.Type type)
        {
            Obratia.Dib.Managed.CMetadataConverter* nativeObject = NativeMethods.CreateMetadataConverter((uint)type);
            if (nativeObject == null)
            {
                return null;
            }

            return new Obratia.Dib.Managed.CodeBook.MetadataConverter(nativeObject);
        }

        public unsafe MetadataConverter(Obratia.Dib.Managed.CMetadataConverter* @object) : base(@object)
        {
        }

        public MetadataConverter() : base()
        {
        }
        
        /// <summary>
        /// MoreOutputSamplesReady is 4, bit 2, which is not the value AudioAnalyzer.Flags gives a
        /// member of the same name.
        /// </summary>
        [System.Flags]
        public enum Flags
        { 
            MoreOutputSamplesReady = 4,
        }
    }
}

namespace Obratia.Dib.Managed
{

    /// <summary>
    /// Base for metadata analyzers. Like the audio analyzer base, its pointer type sits in
    /// Obratia.Dib rather than Obratia.Dib.Managed, and it reaches the base cast to
    /// CMetadataTransformFilter*.
    /// </summary>
    public abstract class NativeMetadataAnalyzerBase : Obratia.Dib.Managed.CodeBook.MetadataTransformFilter
    {
        protected unsafe Obratia.Dib.CMetadataAnalyzer* @object;

        public unsafe NativeMetadataAnalyzerBase(Obratia.Dib.CMetadataAnalyzer* @object) : base((Obratia.Dib.Managed.CMetadataTransformFilter*)(@object))
        {
            // The completion flag lets the finally block dispose the base only when the store step
            // did not finish.
            System.Boolean nativeCompletion = false;
            try
            {
                this.@object = @object;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe NativeMetadataAnalyzerBase() : base()
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.@object = null;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        private unsafe void DisposeVars()
        {
            this.@object = null;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposeManagedResources)
        {
            if (disposeManagedResources)
            {
                try
                {
                    this.@object = null;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}


namespace Obratia.Dib.Managed.CodeBook
{
    /// <summary>
    /// Public metadata analyzer with a factory and a flags enum.
    /// </summary>
    public class MetadataAnalyzer : Obratia.Dib.Managed.NativeMetadataAnalyzerBase
    {
        public static unsafe Obratia.Dib.Managed.CodeBook.MetadataAnalyzer Create(Obratia.Dib.Managed.CodeBook.Filter.Type type)
        {
            Obratia.Dib.CMetadataAnalyzer* nativeObject = NativeMethods.CreateMetadataAnalyzer((uint)type);
            if (nativeObject == null)
            {
                return null;
            }

            return new Obratia.Dib.Managed.CodeBook.MetadataAnalyzer(nativeObject);
        }

        public unsafe MetadataAnalyzer(Obratia.Dib.CMetadataAnalyzer* @object) : base(@object)
        {
        }

        public MetadataAnalyzer() : base()
        {
        }
        
        /// <summary>
        /// None is the enum's only member and is 0, so a test such as (value &amp; Flags.None) != 0
        /// is always false; compare with == None instead.
        /// </summary>
        [System.Flags]
        public enum Flags
        { 
            None = 0,
        }
    }
}

namespace Obratia.Dib.Managed
{

    /// <summary>
    /// Base for subtitle converters. The CSubtitleConverter* stays here and the base receives it as
    /// a CSubtitleTransformFilter*.
    /// </summary>
    public abstract class NativeSubtitleConverterBase : Obratia.Dib.Managed.CodeBook.SubtitleTransformFilter
    {
        protected unsafe Obratia.Dib.Managed.CSubtitleConverter* @object;

        /// <summary>
        /// The pointer reaches the base first, then the typed copy is kept here under the
        /// completion flag.
        /// </summary>
        public unsafe NativeSubtitleConverterBase(Obratia.Dib.Managed.CSubtitleConverter* @object) : base((Obratia.Dib.Managed.CSubtitleTransformFilter*)(@object))
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.@object = @object;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe NativeSubtitleConverterBase() : base()
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.@object = null;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        private unsafe void DisposeVars()
        {
            this.@object = null;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposeManagedResources)
        {
            if (disposeManagedResources)
            {
                try
                {
                    this.@object = null;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}


namespace Obratia.Dib.Managed.CodeBook
{
    /// <summary>
    /// Public subtitle converter. It adds a factory that returns null when the native converter
    /// cannot be created.
    /// </summary>
    public class SubtitleConverter : Obratia.Dib.Managed.NativeSubtitleConverterBase
    {
        public static unsafe Obratia.Dib.Managed.CodeBook.SubtitleConverter Create(Obratia.Dib.Managed.CodeBook.Filter.Type type)
        {
            Obratia.Dib.Managed.CSubtitleConverter* nativeObject = NativeMethods.CreateSubtitleConverter((uint)type);
            if (nativeObject == null)
            {
                return null;
            }

            return new Obratia.Dib.Managed.CodeBook.SubtitleConverter(nativeObject);
        }

        public unsafe SubtitleConverter(Obratia.Dib.Managed.CSubtitleConverter* @object) : base(@object)
        {
        }

        public SubtitleConverter() : base()
        {
        }
    }
}

namespace Obratia.Dib.Managed.Indexer
{
    /// <summary>
    /// Holds property key strings for indexer settings. Instances carry no state, so the static
    /// fields are the only useful members.
    /// </summary>
    public class IndexerProperty
    {
        public IndexerProperty()
        {
        }

        /// <summary>
        /// new string(char*) copies the characters up to the first null character into a managed
        /// string when the type initializes, so each key is read from native memory once and later
        /// changes there are not seen.
        /// </summary>
        public static unsafe System.String EnableVideoMetadata = new System.String(NativeMethods.EnableVideoMetadataKey);

        public static unsafe System.String EnableVideoData = new System.String(NativeMethods.EnableVideoDataKey);

        public static unsafe System.String EnableAudioData = new System.String(NativeMethods.EnableAudioDataKey);

        public static unsafe System.String EnableSubtitleData = new System.String(NativeMethods.EnableSubtitleDataKey);
    }
}

namespace Obratia.Dib.Managed
{

    /// <summary>
    /// Not abstract, unlike the filter bases. Its Dispose leaves the typed pointer in place and
    /// only forwards disposal.
    /// </summary>
    public class NativeIndexerTraverserBase : BaseObject
    {
        protected unsafe Obratia.Dib.Managed.CIndexerTraverser* @object;

        /// <summary>
        /// The pointer reaches BaseObject cast to CObject*, and the typed CIndexerTraverser* copy
        /// is kept here.
        /// </summary>
        public unsafe NativeIndexerTraverserBase(Obratia.Dib.Managed.CIndexerTraverser* @object) : base((Obratia.Dib.CObject*)(@object))
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.@object = @object;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe NativeIndexerTraverserBase() : base()
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.@object = null;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        private void DisposeVars()
        {
        }

        /// <summary>
        /// Null in gives null out. Otherwise a new IndexerTraverser wrapper is built around the
        /// pointer and passed through BaseObject's op_Increment(0), and that result is cast back to
        /// IndexerTraverser.
        /// </summary>
        public static unsafe Obratia.Dib.Managed.Indexer.IndexerTraverser WrapTraverser(Obratia.Dib.Managed.CIndexerTraverser* nativeObject)
        {
            if (nativeObject == null)
            {
                return null;
            }

            return (Obratia.Dib.Managed.Indexer.IndexerTraverser)((BaseObject)new Obratia.Dib.Managed.Indexer.IndexerTraverser(nativeObject)).op_Increment(0);
        }

        /// <summary>
        /// This class clears nothing itself; both branches only forward to BaseObject.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposeManagedResources)
        {
            if (disposeManagedResources)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}

namespace Obratia.Dib.Managed.Indexer
{
    public partial class IndexerTraverser : Obratia.Dib.Managed.NativeIndexerTraverserBase
    {
        public unsafe IndexerTraverser(Obratia.Dib.Managed.CIndexerTraverser* @object) : base(@object)
        {
        }

        /// <summary>
        /// Wraps the same native pointer again, so the clone and the original share one native
        /// traverser. The result is typed as object and must be cast by the caller. A traverser
        /// with a null pointer clones to null.
        /// </summary>
        public virtual unsafe System.Object Clone()
        {
            return Obratia.Dib.Managed.NativeIndexerTraverserBase.WrapTraverser(this.@object);
        }

        /// <summary>
        /// AllTracks equals Video | Audio | Subtitle (1 + 2 + 4 = 7). VideoReference (256) and
        /// AudioPrecharge (512) sit above those bits, so Video | VideoReference gives 257 with no
        /// clash. The enum has no [Flags] attribute, so ToString prints 257 as a number.
        /// </summary>
        public enum SeekingMode
        { 
            AllTracks = 7,
            Video = 1,
            Audio = 2,
            Subtitle = 4,
            VideoReference = 256,
            AudioPrecharge = 512,
        }
    }
}

namespace Obratia.Dib.Managed
{

    /// <summary>
    /// Holds the CMediaIndexer* in nativeIndexer, the field MediaIndexer reads for the duration.
    /// </summary>
    public class NativeMediaIndexerBase : BaseObject
    {
        protected unsafe Obratia.Dib.Managed.CMediaIndexer* nativeIndexer;

        /// <summary>
        /// The native indexer is passed to BaseObject as a CObject* and kept here typed.
        /// </summary>
        public unsafe NativeMediaIndexerBase(Obratia.Dib.Managed.CMediaIndexer* @object) : base((Obratia.Dib.CObject*)(@object))
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.nativeIndexer = @object;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe NativeMediaIndexerBase() : base()
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.nativeIndexer = null;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        private void DisposeVars()
        {
        }

        /// <summary>
        /// Does not clear nativeIndexer; disposal only forwards to BaseObject.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposeManagedResources)
        {
            if (disposeManagedResources)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}

namespace Obratia.Dib.Managed.Indexer
{
    /// <summary>
    /// Common base of the video, audio and subtitle indexers. Its duration property works for all
    /// three because their constructors pass their pointer through to nativeIndexer.
    /// </summary>
    public class MediaIndexer : Obratia.Dib.Managed.NativeMediaIndexerBase
    {
        public unsafe MediaIndexer(Obratia.Dib.Managed.CMediaIndexer* @object) : base(@object)
        {
        }

        /// <summary>
        /// Leaves nativeIndexer null.
        /// </summary>
        public MediaIndexer()
        {
        }

        /// <summary>
        /// Each read makes a fresh native call; nothing is cached on the managed side.
        /// </summary>
        public unsafe System.Double DurationInSeconds
        {
            get
            {
                return NativeMethods.GetDurationInSeconds(this.nativeIndexer);
            }
        }
    }
}

namespace Obratia.Dib.Managed
{

    /// <summary>
    /// Unlike the filter bases, this constructor stores the pointer with a plain assignment and no
    /// completion flag. MediaIndexer gets the same address as a CMediaIndexer*, so
    /// DurationInSeconds works on video indexers.
    /// </summary>
    public abstract class NativeVideoIndexerBase : Obratia.Dib.Managed.Indexer.MediaIndexer
    {
        protected unsafe Obratia.Dib.Managed.CVideoIndexer* @object;

        public unsafe NativeVideoIndexerBase(Obratia.Dib.Managed.CVideoIndexer* @object) : base((Obratia.Dib.Managed.CMediaIndexer*)@object)
        {
            this.@object = @object;
        }

        /// <summary>
        /// Both this class's pointer and MediaIndexer's nativeIndexer stay null.
        /// </summary>
        public NativeVideoIndexerBase()
        {
        }

        private unsafe void DisposeVars()
        {
            this.@object = null;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposeManagedResources)
        {
            if (disposeManagedResources)
            {
                try
                {
                    this.@object = null;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}

namespace Obratia.Dib.Managed.Indexer
{
    public partial class VideoIndexer : Obratia.Dib.Managed.NativeVideoIndexerBase
    {
        /// <summary>
        /// Passes the pointer up unchanged; this type adds no state of its own.
        /// </summary>
        public unsafe VideoIndexer(Obratia.Dib.Managed.CVideoIndexer* @object) : base(@object)
        {
        }

        public VideoIndexer()
        {
        }
    }
}

namespace Obratia.Dib.Managed
{

    /// <summary>
    /// Audio counterpart of the video indexer base: the typed pointer is stored here and the same
    /// address is passed to MediaIndexer.
    /// </summary>
    public abstract class NativeAudioIndexerBase : Obratia.Dib.Managed.Indexer.MediaIndexer
    {
        protected unsafe Obratia.Dib.Managed.CAudioIndexer* @object;

        public unsafe NativeAudioIndexerBase(Obratia.Dib.Managed.CAudioIndexer* @object) : base((Obratia.Dib.Managed.CMediaIndexer*)@object)
        {
            this.@object = @object;
        }

        public NativeAudioIndexerBase()
        {
        }

        private unsafe void DisposeVars()
        {
            this.@object = null;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposeManagedResources)
        {
            if (disposeManagedResources)
            {
                try
                {
                    this.@object = null;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}

namespace Obratia.Dib.Managed.Indexer
{
    public partial class AudioIndexer : Obratia.Dib.Managed.NativeAudioIndexerBase
    {
        public unsafe AudioIndexer(Obratia.Dib.Managed.CAudioIndexer* @object) : base(@object)
        {
        }

        public AudioIndexer()
        {
        }
    }
}

namespace Obratia.Dib.Managed
{

    /// <summary>
    /// Subtitle counterpart of the video and audio indexer bases, with the same plain constructor
    /// store.
    /// </summary>
    public abstract class NativeSubtitleIndexerBase : Obratia.Dib.Managed.Indexer.MediaIndexer
    {
        protected unsafe Obratia.Dib.Managed.CSubtitleIndexer* @object;

        public unsafe NativeSubtitleIndexerBase(Obratia.Dib.Managed.CSubtitleIndexer* @object) : base((Obratia.Dib.Managed.CMediaIndexer*)@object)
        {
            this.@object = @object;
        }

        public NativeSubtitleIndexerBase()
        {
        }

        private unsafe void DisposeVars()
        {
            this.@object = null;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposeManagedResources)
        {
            if (disposeManagedResources)
            {
                try
                {
                    this.@object = null;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}

namespace Obratia.Dib.Managed.Indexer
{
    public partial class SubtitleIndexer : Obratia.Dib.Managed.NativeSubtitleIndexerBase
    {
        public unsafe SubtitleIndexer(Obratia.Dib.Managed.CSubtitleIndexer* @object) : base(@object)
        {
        }

        public SubtitleIndexer()
        {
        }
    }
}

namespace Obratia.Dib.Managed
{

    /// <summary>
    /// Holds the CIndexer* that every Indexer query passes to NativeMethods.
    /// </summary>
    public class NativeIndexerBase : BaseObject
    {
        protected unsafe Obratia.Dib.Managed.CIndexer* @object;

        /// <summary>
        /// The native indexer reaches BaseObject cast to CObject* before the typed copy is kept.
        /// </summary>
        public unsafe NativeIndexerBase(Obratia.Dib.Managed.CIndexer* @object) : base((Obratia.Dib.CObject*)(@object))
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.@object = @object;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe NativeIndexerBase() : base()
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.@object = null;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        private void DisposeVars()
        {
        }

        /// <summary>
        /// The pointer is not cleared here; only the base is disposed.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposeManagedResources)
        {
            if (disposeManagedResources)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}

namespace Obratia.Dib.Managed.Indexer
{

    public partial class Indexer : Obratia.Dib.Managed.NativeIndexerBase
    {
        public unsafe Indexer(Obratia.Dib.Managed.CIndexer* @object) : base(@object)
        {
        }

        /// <summary>
        /// Holds a ProgressDelegate for this indexer instance.
        /// </summary>
        private Indexer.ProgressDelegate receiveProgressDelegate;

        /// <summary>
        /// Both Create overloads end the same way: a native indexer pointer, or null when
        /// CreateIndexer returns none.
        /// </summary>
        public static unsafe Obratia.Dib.Managed.Indexer.Indexer Create(Obratia.Dib.Managed.Container.ContainerReader reader)
        {
            // The reader passed in is not disposed or stored here, so the caller keeps ownership
            // of it. A null handle from CreateIndexer makes the method return null instead of a
            // wrapper.
            Obratia.Dib.Managed.CIndexer* nativeObject = NativeMethods.CreateIndexer(reader.op_Implicit());
            if (nativeObject == null)
            {
                return null;
            }

            return new Obratia.Dib.Managed.Indexer.Indexer(nativeObject);
        }

        public static unsafe Obratia.Dib.Managed.Indexer.Indexer Create(System.String file)
        {
            // The ContainerReader made from the path is never kept or disposed here. Its only use
            // is to get the native reader handed to CreateIndexer. If ContainerReader.Create
            // returns null, the op_Implicit call throws NullReferenceException before any indexer
            // exists. A null handle from CreateIndexer gives null, as in Create(reader).
            Obratia.Dib.Managed.CIndexer* nativeObject = NativeMethods.CreateIndexer(Obratia.Dib.Managed.Container.ContainerReader.Create(file).op_Implicit());
            if (nativeObject == null)
            {
                return null;
            }

            return new Obratia.Dib.Managed.Indexer.Indexer(nativeObject);
        }

        /// <summary>
        /// Each call builds a new VideoProperties wrapper, so two calls with the same index give
        /// two distinct managed objects. A null native result gives null.
        /// </summary>
        public unsafe Obratia.Dib.Managed.Media.VideoProperties GetVideoProperties(System.Int32 index)
        {
            Obratia.Dib.CVideoProperties* nativeObject = NativeMethods.GetVideoProperties(this.@object, index);
            if (nativeObject == null)
            {
                return null;
            }

            return new Obratia.Dib.Managed.Media.VideoProperties(nativeObject);
        }

        /// <summary>
        /// Returns the native count as is, with no caching.
        /// </summary>
        public unsafe System.Int32 GetAudioMediaCount()
        {
            return NativeMethods.GetAudioMediaCount(this.@object);
        }

        /// <summary>
        /// A null native result for the index gives null; any other result is wrapped in a new
        /// AudioProperties object.
        /// </summary>
        public unsafe Obratia.Dib.Managed.Media.AudioProperties GetAudioProperties(System.Int32 index)
        {
            Obratia.Dib.CAudioProperties* nativeObject = NativeMethods.GetAudioProperties(this.@object, index);
            if (nativeObject == null)
            {
                return null;
            }

            return new Obratia.Dib.Managed.Media.AudioProperties(nativeObject);
        }

        /// <summary>
        /// Passes straight through to the native subtitle media count.
        /// </summary>
        public unsafe System.Int32 GetSubtitleMediaCount()
        {
            return NativeMethods.GetSubtitleMediaCount(this.@object);
        }

        /// <summary>
        /// Same pattern as GetAudioProperties: null gives null, anything else a new
        /// SubtitleProperties wrapper.
        /// </summary>
        public unsafe Obratia.Dib.Managed.Media.SubtitleProperties GetSubtitleProperties(System.Int32 index)
        {
            Obratia.Dib.CSubtitleProperties* nativeObject = NativeMethods.GetSubtitleProperties(this.@object, index);
            if (nativeObject == null)
            {
                return null;
            }

            return new Obratia.Dib.Managed.Media.SubtitleProperties(nativeObject);
        }

        /// <summary>
        /// The null test and the wrapper each make their own GetVideoIndexer call with the same
        /// index. The wrapper is built only when the first call returns a non-null pointer.
        /// </summary>
        public unsafe VideoIndexer GetVideoIndexer(System.Int32 index)
        {
            return NativeMethods.GetVideoIndexer(this.@object, index) != null ? new Obratia.Dib.Managed.Indexer.VideoIndexer(NativeMethods.GetVideoIndexer(this.@object, index)) : null;
        }

        /// <summary>
        /// Same two-call shape as GetVideoIndexer, for audio indexers.
        /// </summary>
        public unsafe AudioIndexer GetAudioIndexer(System.Int32 index)
        {
            return NativeMethods.GetAudioIndexer(this.@object, index) != null ? new Obratia.Dib.Managed.Indexer.AudioIndexer(NativeMethods.GetAudioIndexer(this.@object, index)) : null;
        }

        /// <summary>
        /// Same two-call shape again, for subtitle indexers.
        /// </summary>
        public unsafe SubtitleIndexer GetSubtitleIndexer(System.Int32 index)
        {
            return NativeMethods.GetSubtitleIndexer(this.@object, index) != null ? new Obratia.Dib.Managed.Indexer.SubtitleIndexer(NativeMethods.GetSubtitleIndexer(this.@object, index)) : null;
        }

        /// <summary>
        /// Receives the indexer state and a progress value and returns a ResultCode.
        /// </summary>
        public delegate Obratia.Dib.Managed.ResultCode ProgressDelegate(Obratia.Dib.Managed.Indexer.Indexer.State state, System.Double progress);

        /// <summary>
        /// Members carry fixed integer values. An integer cast to State that matches none of them
        /// names no member, so switch statements over State need a default branch.
        /// </summary>
        public enum State
        {
            Idle = 1768189029,
            Active = 1920298528,
            Complete = 1685024357,
            Failed = 1717660012,
        }
    }
}
namespace Obratia.Dib.Managed
{

    /// <summary>
    /// Base for the RTP frame wrappers. Its parameterless constructor sets no pointer and skips the
    /// completion flag used by the pointer constructor.
    /// </summary>
    public class NativeRtpFrameBase : BaseObject
    {
        protected unsafe Obratia.Dib.CRtpFrame* @object;

        public NativeRtpFrameBase()
        {
        }

        /// <summary>
        /// The frame pointer goes to BaseObject as a CObject* and is kept here as a CRtpFrame*,
        /// which the typed Object views of the derived frames read.
        /// </summary>
        public unsafe NativeRtpFrameBase(Obratia.Dib.CRtpFrame* @object) : base((Obratia.Dib.CObject*)(@object))
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.@object = @object;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        private void DisposeVars()
        {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposeManagedResources)
        {
            if (disposeManagedResources)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}

namespace Obratia.Dib.Managed.Net
{
    public partial class RtpFrame : Obratia.Dib.Managed.NativeRtpFrameBase
    {
        private void DisposeVars()
        {
        }

        /// <summary>
        /// Write-only. value.Value is dereferenced and the pointed-to time code is passed to the
        /// native frame by value, so a null TimeCode throws NullReferenceException before any
        /// native call.
        /// </summary>
        public unsafe Obratia.Dib.Managed.Media.TimeCode TimeCode
        {
            set
            {
                NativeMethods.SetTimeCode(this.@object, *value.Value);
            }
        }

        /// <summary>
        /// Adds nothing to release; the empty try only keeps base.Dispose(true) in finally.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposeManagedResources)
        {
            if (disposeManagedResources)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Unknown is 0, the default value of an unassigned field of this type.
        /// </summary>
        public enum MediaType
        { 
            Unknown = 0,
            Audio = 1,
            Video = 2,
            Application = 3,
            Data = 4,
            Control = 5,
        }
    }

    public partial class RtpVideoFrame : RtpFrame
    {
        /// <summary>
        /// A pointer cast does no type check, so this view is correct only when the wrapped native
        /// frame really is a video frame.
        /// </summary>
        internal unsafe Obratia.Dib.Managed.CRtpVideoFrame* Object
        {
            get
            {
                return (Obratia.Dib.Managed.CRtpVideoFrame*)this.@object;
            }
        }
    }


    public partial class RtpAudioFrame : RtpFrame
    {
        /// <summary>
        /// Same unchecked cast, valid only for frames that are native audio frames.
        /// </summary>
        internal unsafe Obratia.Dib.Managed.CRtpAudioFrame* Object
        {
            get
            {
                return (Obratia.Dib.Managed.CRtpAudioFrame*)this.@object;
            }
        }
    }


    public partial class RtpApplicationFrame : RtpFrame
    {
        /// <summary>
        /// Same unchecked cast, valid only for frames that are native application frames.
        /// </summary>
        internal unsafe Obratia.Dib.Managed.CRtpApplicationFrame* Object
        {
            get
            {
                return (Obratia.Dib.Managed.CRtpApplicationFrame*)this.@object;
            }
        }
    }
}

namespace Obratia.Dib.Managed
{

    /// <summary>
    /// Base for RTP profiles. The CRtpProfile* is stored here and passed to BaseObject as a
    /// CObject*.
    /// </summary>
    public class NativeRtpProfileBase : BaseObject
    {
        protected unsafe Obratia.Dib.Managed.CRtpProfile* @object;

        public NativeRtpProfileBase()
        {
        }

        /// <summary>
        /// The completion flag covers only the pointer store; the parameterless constructor has no
        /// such guard.
        /// </summary>
        public unsafe NativeRtpProfileBase(Obratia.Dib.Managed.CRtpProfile* @object) : base((Obratia.Dib.CObject*)(@object))
        {
            System.Boolean nativeCompletion = false;
            try
            {
                this.@object = @object;
                nativeCompletion = true;
            }
            finally
            {
                if (!nativeCompletion)
                {
                    base.Dispose(true);
                }
            }
        }

        private void DisposeVars()
        {
        }

        /// <summary>
        /// Neither branch clears the pointer; disposal only forwards.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposeManagedResources)
        {
            if (disposeManagedResources)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}

namespace Obratia.Dib.Managed.Net
{
    public partial class RtpProfile : Obratia.Dib.Managed.NativeRtpProfileBase
    {
        private void DisposeVars()
        {
        }

        private void FinalizeVars()
        {
        }

        /// <summary>
        /// Unlike the other overrides, the false path also wraps base.Dispose(false) in
        /// try/finally, so both paths reach the base the same way.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposeManagedResources)
        {
            if (disposeManagedResources)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}

namespace Obratia.Dib.Managed.WebCamFramework
{

    /// <summary>
    /// A plain object, not a BaseObject. It has no Dispose and no finalizer, so the native frame is
    /// handed back only when Release is called.
    /// </summary>
    public class WebCamFrame : System.Object
    {
        /// <summary>
        /// Null after Release. All the getters test it first and fall back to zero values.
        /// </summary>
        private unsafe Obratia.Dib.CRtpFrame* webCamFrame;

        /// <summary>
        /// Internal, so only code in this assembly creates frames. A null pointer is accepted and
        /// gives a frame whose members all report zero.
        /// </summary>
        internal unsafe WebCamFrame(Obratia.Dib.CRtpFrame* webCamFrame) : base()
        {
            this.webCamFrame = webCamFrame;
        }

        /// <summary>
        /// Reads the field into a local, then returns the native buffer address, or IntPtr.Zero
        /// when the frame holds no pointer.
        /// </summary>
        public unsafe System.IntPtr Buffer
        {
            get
            {
                Obratia.Dib.CRtpFrame* nativeObject = this.webCamFrame;
                return nativeObject != null ? (System.IntPtr)(void*)NativeMethods.GetRtpFrameBuffer(nativeObject) : (System.IntPtr)System.IntPtr.Zero;
            }
        }

        /// <summary>
        /// Returns 0 for a frame with no native pointer, for example after Release, so a buffer
        /// copy sized by Length copies nothing.
        /// </summary>
        public unsafe System.Int32 Length
        {
            get
            {
                Obratia.Dib.CRtpFrame* nativeObject = this.webCamFrame;
                return nativeObject != null ? NativeMethods.GetRtpFrameLength(nativeObject) : 0;
            }
        }

        /// <summary>
        /// With no native pointer this returns (WebCamVideoFormat)0, which names no member, so
        /// callers should check for it before switching on the format.
        /// </summary>
        public unsafe WebCamFrame.WebCamVideoFormat VideoFormat
        {
            get
            {
                Obratia.Dib.CRtpFrame* nativeObject = this.webCamFrame;
                return nativeObject != null ? (WebCamFrame.WebCamVideoFormat)(int)NativeMethods.GetRtpFrameVideoFormat(nativeObject) : (WebCamFrame.WebCamVideoFormat)0;
            }
        }

        /// <summary>
        /// Releases the native frame at most once. A first call passes the pointer to
        /// ReleaseRtpFrame and then nulls it; a second call finds null and skips the native call,
        /// and afterwards Buffer is IntPtr.Zero and Length is 0.
        /// </summary>
        public unsafe void Release()
        {
            Obratia.Dib.CRtpFrame* nativeObject = this.webCamFrame;
            if (nativeObject != null)
            {
                NativeMethods.ReleaseRtpFrame(nativeObject);
            }

            this.webCamFrame = null;
        }

        /// <summary>
        /// Values are fixed integers matched against the native format result. Any other native
        /// value cast here names no member.
        /// </summary>
        public enum WebCamVideoFormat
        { 
            H264 = 1748121140,
            MPEG4 = 1836070006,
        }
    }
}
