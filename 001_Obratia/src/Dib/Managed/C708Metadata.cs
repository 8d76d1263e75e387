/*
 * Provides the handle layer between the Media wrapper classes and their native objects. Twenty
 * abstract bases each add one protected pointer, typed to a particular native struct, on top of
 * MetadataElement, Media.Scte104Operation, Media.Scte35SpliceCommand or
 * Media.Scte35SpliceDescriptor. Their Media subclasses pass that pointer to Module1 functions. The
 * three concrete bases, Scte104OperationBase, Scte35DescriptorBase and Scte35CommandBase, derive
 * from BaseObject instead: their pointer constructor gives BaseObject the address as a CObject*
 * and keeps a typed copy. Disposal runs down the chain. With disposing true, each abstract base
 * nulls its own pointer and then calls base.Dispose(true) in a finally block. With disposing
 * false, it calls only base.Dispose(false) and leaves the pointer as it is.
 */
namespace Obratia.Dib.Managed {
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Policy;
    using System.Runtime.ExceptionServices;
    using System.Configuration.Assemblies;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security.Authentication;
    
    
    /// <summary>
    /// Base of C608MetadataElement: adds, on top of MetadataElement, the CC608Metadata pointer that
    /// its idw and idx calls receive.
    /// </summary>
    public abstract unsafe class Cc608HandleBase : Obratia.Dib.Managed.Media.MetadataElement {
        
        /// <summary>
        /// Within this class the pointer is only ever cleared, never set. After Dispose(true) it is
        /// null, so any later subclass call hands null to native code.
        /// </summary>
        protected unsafe Obratia.Dib.Managed.CC608Metadata* @object;
        
        /// <summary>
        /// Clears only this level's pointer and makes no native call; Dispose performs the same
        /// assignment inline.
        /// </summary>
        private void ReleaseNative() {
            @object = null;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // Managed path: this level drops its typed pointer first, then the base cleans up.
            // Because the base call sits in finally, it runs even if the step before it throws.
            if (disposing) {
                try {
                    @object = null;
                }
                finally {
                    base.Dispose(true);
                }
                // Returning here keeps the disposing=false base call below from also running.
                return;
            }
            // Finalizer path: the typed pointer is left alone and only the base class is asked to
            // clean up.
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Base of VbiMetadataElement, holding a CVbiMetadata pointer with the same clear-then-base
    /// disposal as Cc608HandleBase.
    /// </summary>
    public abstract unsafe class VbiHandleBase : Obratia.Dib.Managed.Media.MetadataElement {
        
        protected unsafe Obratia.Dib.Managed.CVbiMetadata* @object;
        
        private void ReleaseNative() {
            @object = null;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    @object = null;
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Base of HintMetadataElement; its CHintMetadata pointer is the one the Hint getter passes to
    /// iau.
    /// </summary>
    public abstract unsafe class HintHandleBase : Obratia.Dib.Managed.Media.MetadataElement {
        
        protected unsafe Obratia.Dib.Managed.CHintMetadata* @object;
        
        private void ReleaseNative() {
            @object = null;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    @object = null;
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Concrete base derived straight from BaseObject: the operation pointer is kept in
    /// NativeOperation and is also handed to BaseObject as a CObject*.
    /// </summary>
    public unsafe class Scte104OperationBase : BaseObject {
        
        protected unsafe Obratia.Dib.Managed.CScte104Operation* NativeOperation;
        
        public Scte104OperationBase(Obratia.Dib.Managed.CScte104Operation* @object) : 
                base(((Obratia.Dib.Managed.CObject*)(@object))) {
            try {
                NativeOperation = @object;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Parameterless form: BaseObject's parameterless constructor runs and NativeOperation
        /// starts as null.
        /// </summary>
        public Scte104OperationBase() {
            try {
                NativeOperation = null;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }
        
        private void ReleaseNative() {
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // Unlike the abstract bases, this method does not clear NativeOperation; the empty try
            // only frames the base.Dispose(true) call in finally.
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Adds a CScte104TimeSignalRequest pointer over Media.Scte104Operation;
    /// Scte104TimeSignalRequest reads PrerollTime through it via ifg.
    /// </summary>
    public abstract unsafe class Scte104TimeSignalRequestBase : Obratia.Dib.Managed.Media.Scte104Operation {
        
        protected unsafe Obratia.Dib.Managed.CScte104TimeSignalRequest* @object;
        
        private void ReleaseNative() {
            @object = null;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    // Clearing comes before base.Dispose, so by the time Media.Scte104Operation
                    // disposes, this level no longer points at the native request.
                    @object = null;
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Adds a CScte104InsertDtmfDescriptorRequest pointer, which Scte104InsertDtmfDescriptorRequest
    /// passes to ibi.
    /// </summary>
    public abstract unsafe class Scte104DtmfDescriptorRequestBase : Obratia.Dib.Managed.Media.Scte104Operation {
        
        protected unsafe Obratia.Dib.Managed.CScte104InsertDtmfDescriptorRequest* @object;
        
        private void ReleaseNative() {
            @object = null;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    @object = null;
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Adds a CScte104InsertAvailDescriptorRequest pointer, which ProviderAvails passes to both ifw
    /// and ifx.
    /// </summary>
    public abstract unsafe class Scte104AvailDescriptorRequestBase : Obratia.Dib.Managed.Media.Scte104Operation {
        
        protected unsafe Obratia.Dib.Managed.CScte104InsertAvailDescriptorRequest* @object;
        
        private void ReleaseNative() {
            @object = null;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    @object = null;
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Adds a CScte104InsertSegmentationDescriptorRequest pointer, the target of every getter in
    /// Scte104InsertSegmentationDescriptorRequest.
    /// </summary>
    public abstract unsafe class Scte104SegmentationDescriptorRequestBase : Obratia.Dib.Managed.Media.Scte104Operation {
        
        protected unsafe Obratia.Dib.Managed.CScte104InsertSegmentationDescriptorRequest* @object;
        
        private void ReleaseNative() {
            @object = null;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    @object = null;
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Adds a CScte104ProprietaryCommandRequest pointer used by the idc and idd getters of
    /// Scte104ProprietaryCommandRequest.
    /// </summary>
    public abstract unsafe class Scte104ProprietaryCommandRequestBase : Obratia.Dib.Managed.Media.Scte104Operation {
        
        protected unsafe Obratia.Dib.Managed.CScte104ProprietaryCommandRequest* @object;
        
        private void ReleaseNative() {
            @object = null;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    @object = null;
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Adds a CScte104SpliceRequest pointer that is read by the eight getters of
    /// Scte104SpliceRequest.
    /// </summary>
    public abstract unsafe class Scte104SpliceRequestBase : Obratia.Dib.Managed.Media.Scte104Operation {
        
        protected unsafe Obratia.Dib.Managed.CScte104SpliceRequest* @object;
        
        private void ReleaseNative() {
            @object = null;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    @object = null;
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Adds a CScte104SpliceNullRequest pointer; Scte104SpliceNullRequest adds no member that reads
    /// it.
    /// </summary>
    public abstract unsafe class Scte104SpliceNullRequestBase : Obratia.Dib.Managed.Media.Scte104Operation {
        
        protected unsafe Obratia.Dib.Managed.CScte104SpliceNullRequest* @object;
        
        private void ReleaseNative() {
            @object = null;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    @object = null;
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Adds a CScte104DarkOperation pointer; its subclass Scte104DarkOperation declares only a
    /// constructor.
    /// </summary>
    public abstract unsafe class Scte104DarkOperationBase : Obratia.Dib.Managed.Media.Scte104Operation {
        
        protected unsafe Obratia.Dib.Managed.CScte104DarkOperation* @object;
        
        private void ReleaseNative() {
            @object = null;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    @object = null;
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Base of Scte104MetadataElement, holding a CScte104Metadata pointer under the same disposal
    /// scheme as the other MetadataElement handles.
    /// </summary>
    public abstract unsafe class Scte104HandleBase : Obratia.Dib.Managed.Media.MetadataElement {
        
        protected unsafe Obratia.Dib.Managed.CScte104Metadata* @object;
        
        private void ReleaseNative() {
            @object = null;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    @object = null;
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Concrete BaseObject base for splice descriptors. It is built and disposed like
    /// Scte104OperationBase but keeps its pointer in NativeDescriptor.
    /// </summary>
    public unsafe class Scte35DescriptorBase : BaseObject {
        
        protected unsafe Obratia.Dib.Managed.CScte35SpliceDescriptor* NativeDescriptor;
        
        public Scte35DescriptorBase(Obratia.Dib.Managed.CScte35SpliceDescriptor* @object) : 
                base(((Obratia.Dib.Managed.CObject*)(@object))) {
            try {
                // Same dispose-then-rethrow guard as in Scte104OperationBase, here around storing
                // NativeDescriptor.
                NativeDescriptor = @object;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        public Scte35DescriptorBase() {
            try {
                NativeDescriptor = null;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }
        
        private void ReleaseNative() {
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Counterpart of Scte35DescriptorBase for splice commands, with its pointer kept in
    /// NativeCommand.
    /// </summary>
    public unsafe class Scte35CommandBase : BaseObject {
        
        protected unsafe Obratia.Dib.Managed.CScte35SpliceCommand* NativeCommand;
        
        public Scte35CommandBase(Obratia.Dib.Managed.CScte35SpliceCommand* @object) : 
                base(((Obratia.Dib.Managed.CObject*)(@object))) {
            try {
                NativeCommand = @object;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }

        public Scte35CommandBase() {
            try {
                NativeCommand = null;
            }
            catch {
                base.Dispose(true);
                throw;
            }
        }
        
        private void ReleaseNative() {
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Adds a CScte35SpliceSchedule pointer over Media.Scte35SpliceCommand; every accessor of
    /// Scte35SpliceSchedule passes it to native code.
    /// </summary>
    public abstract unsafe class Scte35ScheduleBase : Obratia.Dib.Managed.Media.Scte35SpliceCommand {
        
        protected unsafe Obratia.Dib.Managed.CScte35SpliceSchedule* @object;
        
        private void ReleaseNative() {
            @object = null;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    // Each level of the command chain clears only its own field; whatever
                    // Media.Scte35SpliceCommand holds is left to its own Dispose.
                    @object = null;
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Adds a CScte35SpliceInsert pointer that Scte35SpliceInsert passes to each of its native
    /// calls.
    /// </summary>
    public abstract unsafe class Scte35SpliceInsertBase : Obratia.Dib.Managed.Media.Scte35SpliceCommand {
        
        protected unsafe Obratia.Dib.Managed.CScte35SpliceInsert* @object;
        
        private void ReleaseNative() {
            @object = null;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    @object = null;
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Adds a CScte35TimeSignal pointer; Scte35TimeSignal reads SpliceTime through it with iaw.
    /// </summary>
    public abstract unsafe class Scte35TimeSignalBase : Obratia.Dib.Managed.Media.Scte35SpliceCommand {
        
        protected unsafe Obratia.Dib.Managed.CScte35TimeSignal* @object;
        
        private void ReleaseNative() {
            @object = null;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    @object = null;
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Adds a CScte35BandwidthReservation pointer; Scte35BandwidthReservation declares only a
    /// constructor over it.
    /// </summary>
    public abstract unsafe class Scte35BandwidthReservationBase : Obratia.Dib.Managed.Media.Scte35SpliceCommand {
        
        protected unsafe Obratia.Dib.Managed.CScte35BandwidthReservation* @object;
        
        private void ReleaseNative() {
            @object = null;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    @object = null;
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Adds a CScte35SpliceNull pointer; Scte35SpliceNull declares only a constructor.
    /// </summary>
    public abstract unsafe class Scte35SpliceNullBase : Obratia.Dib.Managed.Media.Scte35SpliceCommand {
        
        protected unsafe Obratia.Dib.Managed.CScte35SpliceNull* @object;
        
        private void ReleaseNative() {
            @object = null;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    @object = null;
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Adds a CScte35PrivateCommand pointer, read by the Identifier getter of Scte35PrivateCommand
    /// via idg.
    /// </summary>
    public abstract unsafe class Scte35PrivateCommandBase : Obratia.Dib.Managed.Media.Scte35SpliceCommand {
        
        protected unsafe Obratia.Dib.Managed.CScte35PrivateCommand* @object;
        
        private void ReleaseNative() {
            @object = null;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    @object = null;
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Adds a CScte352AvailDescriptor pointer over Media.Scte35SpliceDescriptor;
    /// Scte352AvailDescriptor reads ProviderAvailId from it with ieo.
    /// </summary>
    public abstract unsafe class Scte35AvailDescriptorBase : Obratia.Dib.Managed.Media.Scte35SpliceDescriptor {
        
        protected unsafe Obratia.Dib.Managed.CScte352AvailDescriptor* @object;
        
        private void ReleaseNative() {
            @object = null;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    @object = null;
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
    
    /// <summary>
    /// Adds a CScte35SegmentationDescriptor pointer with the same clear-then-base disposal as the
    /// other descriptor base.
    /// </summary>
    public abstract unsafe class Scte35SegmentationDescriptorBase : Obratia.Dib.Managed.Media.Scte35SpliceDescriptor {
        
        protected unsafe Obratia.Dib.Managed.CScte35SegmentationDescriptor* @object;
        
        private void ReleaseNative() {
            @object = null;
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    @object = null;
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(false);
        }
    }
}
