/*
 * Wraps split-bill transactions and terminal data as COM-visible objects and converts them to and
 * from the remote settlement service's matching types. MapFromSource reads values from any object
 * whose property names match, using runtime (dynamic) binding. MapToSource builds a new service
 * object from the current values. MapToEmptySource writes the values into an object the caller
 * supplies and returns that same object.
 */
using System;
using System.ServiceModel;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService;

namespace ZENRIVAN.Terminal.Link.Bridge.COM.RemoteSettle
{
    /// <summary>
    /// For TerminalObject the mapping methods move no values: MapFromSource only logs a null
    /// source, MapToSource yields a service object with default members, and MapToEmptySource
    /// returns its argument unchanged.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("ecd4681d-a6be-420b-8f15-2f7ea319035b")]
    public class TerminalObject : ITerminalObject
    {
        #region Settle Implementatin

        public void MapFromSource(object source)
        {
            if (source == null)
            {
                Logging.Instance.Error("Type TerminalObject MapFromSource source object is null.");
                return;
            }
        }

        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TerminalObject MapToSource()
        {
            ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TerminalObject obj = new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.TerminalObject
            {
            };
            return obj;
        }

        public object MapToEmptySource(object source)
        {
            return source;
        }

        #endregion
    }

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("6E9D5228-573F-49AF-B19D-B651C6333110")]
    public class SplitBillTransaction : ISplitBillTransaction
    {
        #region ISplitBillTransaction Members

        public int Amount { get; set; }

        public string AuthCode { get; set; }

        public int GratuityAmount { get; set; }

        public string PaymentType { get; set; }

        public string TransactionType { get; set; }

        #endregion

        #region Settle Implementatin

        public void MapFromSource(object source)
        {
            // Logging and returning early keeps the earlier property values rather than throwing.
            if (source == null)
            {
                Logging.Instance.Error("Type SplitBillTransaction MapFromSource source object is null.");
                return;
            }
            // Each member is looked up at runtime, so a source lacking a property, or holding a
            // value not convertible to int or string, throws a binding exception here; assignments
            // already made stay in place.
            Amount = ((dynamic)source).Amount;
            AuthCode = ((dynamic)source).AuthCode;
            GratuityAmount = ((dynamic)source).GratuityAmount;
            PaymentType = ((dynamic)source).PaymentType;
            TransactionType = ((dynamic)source).TransactionType;
        }

        public ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.SplitBillTransaction MapToSource()
        {
            // Builds a fresh service instance on each call, so later changes to this object do not
            // reach it.
            ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.SplitBillTransaction obj = new ZENRIVAN.Terminal.Link.Bridge.RemoteSettleTerminalService.SplitBillTransaction
            {
                Amount = this.Amount,
                AuthCode = this.AuthCode,
                GratuityAmount = this.GratuityAmount,
                PaymentType = this.PaymentType,
                TransactionType = this.TransactionType
            };
            return obj;
        }

        /// <summary>
        /// With no null check here, a null source throws at the first dynamic assignment.
        /// </summary>
        public object MapToEmptySource(object source)
        {
            ((dynamic)source).Amount = Amount;
            ((dynamic)source).AuthCode = AuthCode;
            ((dynamic)source).GratuityAmount = GratuityAmount;
            ((dynamic)source).PaymentType = PaymentType;
            ((dynamic)source).TransactionType = TransactionType;
            // Returns the caller's own instance, now filled in, rather than a copy.
            return source;
        }

        #endregion

    }
}
