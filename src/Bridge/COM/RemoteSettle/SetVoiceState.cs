/*
 * Moves a voice-state code and state between this COM-visible object and the remote-settle
 * service's type, converting the state by member name so each side gets its own enum type.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    [Guid("aa5f5b58-44c6-4c57-b864-3e5e7ce10fb7")]
    [ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class SetVoiceState : ISetVoiceState
    {
        public string Code { get; set; }
        public VoiceState State { get; set; }

        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error("Type SetVoiceState MapFromSource source object is null.");
                return;
            }
            this.Code = source.Code;
            // Enum.Parse throws if the name is not a member of the target enum. An undefined value
            // becomes a digit string, which Enum.Parse also accepts.
            this.State = (VoiceState)Enum.Parse(typeof(VoiceState), source.State.ToString());
        }

        public RemoteSettleTerminalService.SetVoiceState MapToSource()
        {
            return new RemoteSettleTerminalService.SetVoiceState()
            {
                Code = this.Code,
                State = (RemoteSettleTerminalService.VoiceState)Enum.Parse(typeof(RemoteSettleTerminalService.VoiceState), this.State.ToString()),
            };
        }

        public object MapToEmptySource(dynamic source)
        {
            source.Code = this.Code;
            // The target enum type is read from the value already in source.State, so that member
            // must hold a value before this call.
            source.State = Enum.Parse(source.State.GetType(), this.State.ToString());
            return source;
        }
    }
}
