/*
 * Carries one terminal identifier between a dynamic client object, this COM-visible request and
 * the service's GetCurrentStatusRequest. MapFromSource copies it in, MapToSource builds a new
 * service object, and MapToEmptySource writes it into a caller-supplied object and returns that
 * same object.
 */
using ZENRIVAN.Terminal.Link.Bridge.Service;
using System;
using System.Runtime.InteropServices;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.Retail
{
    /// <summary>
    /// The GetCurrentStatusRequest class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5ebfc821-6f54-438e-8669-7aa3d099df46")]
    [ComVisible(true)]
    public class GetCurrentStatusRequest : IGetCurrentStatusRequest
    {
        /// <summary>
        /// The TerminalId.
        /// </summary>
        public string TerminalId { get; set; }

        /// <summary>
        /// The MapFromSource.
        /// </summary>
        /// <param name="source">The source object.</param>
        public void MapFromSource(dynamic source)
        {
            // A null source is logged and leaves TerminalId unchanged.
            if (source == null)
            {
                Logging.Instance.Error($"Type GetCurrentStatusRequest MapFromSource source object is null.");
                return;
            }

            // The dynamic value is converted to string at run time, so a client value that cannot
            // convert raises a RuntimeBinderException.
            TerminalId = source.TerminalId;
        }

        /// <summary>
        /// The MapToSource.
        /// </summary>
        /// <returns>The object.</returns>
        public Service.GetCurrentStatusRequest MapToSource()
        {
            return new Service.GetCurrentStatusRequest
            {
                TerminalId = TerminalId
            };
        }

        /// <summary>
        /// The MapToEmptySource.
        /// </summary>
        /// <param name="source">The source object.</param>
        /// <returns>The object.</returns>
        public dynamic MapToEmptySource(dynamic source)
        {
            // The property is bound at run time, so a null source or one without a writable
            // TerminalId raises a RuntimeBinderException.
            source.TerminalId = TerminalId;


            return source;
        }
    }
}
