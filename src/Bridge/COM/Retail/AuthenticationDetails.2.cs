using ZENRIVAN.Terminal.Link.Bridge.Service;
using System;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    /// <summary>
    /// COM class that represents a Authentication object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("95991619-eddc-410a-9b72-f332459498be")]
    [ComVisible(true)]
    public class AuthenticationDetails : IAuthenticationDetails
    {
        /// <inheritdoc/>
        public string Password { get; set; }

        /// <inheritdoc/>
        public string SerialNumber { get; set; }

        /// <inheritdoc/>
        public string UserName { get; set; }

        /// <inheritdoc/>
        public string TerminalId { get; set; }

        /// <inheritdoc/>
        public void MapFromSource(dynamic source)
        {
            if (source == null)
            {
                Logging.Instance.Error("Type AuthenticationDetails MapFromSource source object is null.");
                return;
            }

            Password = source.Password;
            SerialNumber = source.SerialNumber;
            UserName = source.UserName;
            TerminalId = source.TerminalId;
        }

        /// <inheritdoc/>
        public Service.AuthenticationDetails MapToSource() => new Service.AuthenticationDetails {
            Password = Password,
            SerialNumber = SerialNumber,
            UserName = UserName,
            TerminalId = TerminalId
        };

        /// <inheritdoc/>
        public dynamic MapToEmptySource(dynamic source)
        {
            source.Password = Password;
            source.SerialNumber = SerialNumber;
            source.UserName = UserName;
            source.TerminalId = TerminalId;

            return source;
        }
    }
}
