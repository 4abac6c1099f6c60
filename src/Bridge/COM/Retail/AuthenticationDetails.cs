/*
 * Carries four sign-in strings between COM callers and the service-side AuthenticationDetails
 * type. MapFromSource reads them from any object exposing those members, MapToSource builds a new
 * service object, and MapToEmptySource writes them onto an object the caller supplies.
 */
using ZENRIVAN.Terminal.Link.Bridge.Service;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    /// <summary>
    /// COM class that represents a Authentication object.
    /// </summary>
    [Guid("95991619-eddc-410a-9b72-f332459498be")]
    [ClassInterface(ClassInterfaceType.None)]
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
            // A null source only logs an error and returns, so the current property values stay as
            // they were.
            if (source == null)
            {
                Logging.Instance.Error(string.Format("Type AuthenticationDetails MapFromSource source object is null."));
                return;
            }
            // Members are bound at run time, so a source lacking any of these properties throws
            // instead of being skipped.
            Password = source.Password;
            SerialNumber = source.SerialNumber;
            UserName = source.UserName;
            TerminalId = source.TerminalId;
        }

        /// <inheritdoc/>
        public ZENRIVAN.Terminal.Link.Bridge.Service.AuthenticationDetails MapToSource()
        {
            return new ZENRIVAN.Terminal.Link.Bridge.Service.AuthenticationDetails()
            {
                Password = this.Password,
                SerialNumber = this.SerialNumber,
                UserName = this.UserName,
                TerminalId = this.TerminalId
            };
        }

        /// <inheritdoc/>
        public object MapToEmptySource(dynamic source)
        {
            // Fills the passed object in place and returns that same instance.
            source.Password = Password;
            source.SerialNumber = SerialNumber;
            source.UserName = UserName;
            source.TerminalId = TerminalId;
            return source;
        }
    }

}
