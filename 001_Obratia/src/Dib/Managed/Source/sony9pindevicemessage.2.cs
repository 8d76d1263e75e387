/*
 * Builds Sony 9-pin device messages either from an existing device message or from the native play
 * and stop factories.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ms = System.Runtime.InteropServices.Marshal;


namespace Obratia.Dib.Managed.Source
{
    public partial class Sony9PinDeviceMessage : Sony9PinMessageBase
    {
        #region Static Methods

        /// <summary>
        /// Reinterprets the pointer from deviceMessage.ToObject() as the Sony 9-pin message type.
        /// The pointer cast is unchecked, so the message must already be of that kind.
        /// </summary>
        public static unsafe Sony9PinDeviceMessage Create(DeviceMessage deviceMessage)
        {
            return new Sony9PinDeviceMessage(
                (CSony9PinDeviceMessage*)deviceMessage.ToObject());
        }

        #endregion Static Methods	

        /// <summary>
        /// Each call wraps a new native play message; Stop below does the same with the stop
        /// factory.
        /// </summary>
        public static unsafe Sony9PinDeviceMessage Play()
        {
            return new Sony9PinDeviceMessage(Sony9PinDeviceMessage_dib_Sony9Pin_Sony9PinDeviceMessageStar.CreatePlay());
        }

        public static unsafe Sony9PinDeviceMessage Stop()
        {
            return new Sony9PinDeviceMessage(Sony9PinDeviceMessage_dib_Sony9Pin_Sony9PinDeviceMessageStar.CreateStop());
        }

        #region Constructors

        protected Sony9PinDeviceMessage()
        {
            
        }


        #endregion Constructors

    }
}
