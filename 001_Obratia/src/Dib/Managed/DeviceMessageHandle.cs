/*
 * Wraps native device-message pointers in managed objects derived from BaseObject, keeping a typed
 * copy of the pointer beside the one given to the base constructor. DeviceMessageHandle returns
 * that pointer either directly or after calling AddReference on it. Sony9PinMessageBase narrows
 * the pointer further to the Sony 9-pin message type and clears it on explicit disposal.
 */
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using ms = System.Runtime.InteropServices.Marshal;

namespace Obratia.Dib.Managed
{
   public class DeviceMessageHandle : BaseObject
    {
        protected unsafe CDeviceMessage* Message;
        #region Constructors
                    /// <summary>
                    /// The flag is set only after the field is stored, so if anything in the try
                    /// block throws, the finally disposes the base part before the exception leaves
                    /// the constructor.
                    /// </summary>
                    public unsafe DeviceMessageHandle(CDeviceMessage* @object) : 
                    base((CObject*)@object)
                    {bool __alloc = false;
                          try{
                        this.Message = @object;
						__alloc = true;}
                    finally{if(!__alloc){base.Dispose(true);}}
                    
                    }
public unsafe DeviceMessageHandle()
{
bool __alloc = false;
try{
this.Message = null;
__alloc = true;}
finally{if(!__alloc){base.Dispose(true);}};
}
        #endregion Constructors

        public unsafe CDeviceMessage* op_Implicit()
        {
            return Message;
        }

        /// <summary>
        /// Unlike op_Implicit, this calls AddReference on a non-null pointer before returning it; a
        /// null field is returned without that call.
        /// </summary>
        public unsafe CDeviceMessage* ToObject()
        {
            CDeviceMessage* message = Message;
            if (message != null)
                CObject_dib_CObjectStar.AddReference((CObject*)message);
            return Message;
        }

        #region Destructors
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				base.Dispose(true);
			}
			else
			{
				base.Dispose(false);
			}
		}
        #endregion Destructors

    }
	public abstract class Sony9PinMessageBase : Source.DeviceMessage
	{
		// Fields
		protected unsafe CSony9PinDeviceMessage* @object;

		protected Sony9PinMessageBase()
		{
		}

		protected unsafe Sony9PinMessageBase(CSony9PinDeviceMessage* @object) : base((CDeviceMessage*)@object)
		{
			this.@object = @object;
		}

		// Methods
		[HandleProcessCorruptedStateExceptions]
		protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					// The typed pointer is cleared first, and the finally makes sure
					// base.Dispose(true) still runs if that step throws.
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
