/*
 * Copies a code and a voice on/off state between a dynamic client object, this COM-visible request
 * and the service's SetVoiceState. MapFromSource reads the client object, MapToSource builds a new
 * service request, and MapToEmptySource writes into a caller-supplied object and returns it. Enum
 * values cross between enum types by member name, through ToString and Enum.Parse.
 */
using ZENRIVAN.Terminal.Link.Bridge.Service;
using System;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    /// <summary>
    /// The SetVoiceState class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("1ab011ba-a441-4c52-aa6d-e16ceaea0ce0")]
    public class SetVoiceState : ISetVoiceState
    {
        /// <summary>
        /// The Code.
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// The State.
        /// </summary>
        public VoiceState State { get; set; }

        /// <summary>
        /// The MapFromSource.
        /// </summary>
        /// <param name="source">The source object.</param>
        public void MapFromSource(dynamic source)
        {
            // A null source is logged and leaves Code and State unchanged.
            if (source == null)
            {
                Logging.Instance.Error($"Type SetVoiceState MapFromSource source object is null.");
                return;
            }

            Code = source.Code;

            // Converting through the string lets the client's enum type differ from VoiceState,
            // but the name must parse as a VoiceState member or Enum.Parse throws
            // ArgumentException.
            State = (VoiceState)Enum.Parse(typeof(VoiceState), source.State.ToString());
        }

        /// <summary>
        /// The MapToSource.
        /// </summary>
        /// <returns>The object.</returns>
        public Service.SetVoiceState MapToSource()
        {
            return new Service.SetVoiceState
            {
                Code = Code,
                State = (Service.VoiceState)Enum.Parse(typeof(Service.VoiceState), State.ToString())
            };
        }

        /// <summary>
        /// The MapToEmptySource.
        /// </summary>
        /// <param name="source">The source object.</param>
        /// <returns>The object.</returns>
        public dynamic MapToEmptySource(dynamic source)
        {
            source.Code = Code;

            // The target enum type comes from the value already in source.State, so that property
            // must be non-null before the call.
            source.State = Enum.Parse(source.State.GetType(), State.ToString());

            return source;
        }
    }
}
