/*
 * Only VoiceServiceDetails stands in this file now; the other classes told of here are merged into
 * their own files (TransactionIn.cs, ValueIn.cs, SignatureDetails.cs, ...).
 * Holds the data for one card payment exchange in plain property bags: a transaction request with
 * a nested block of four amounts and texts, receipt and signature details, a voice referral
 * record, login details, a terminal id, and serial or TCP port settings. Each class pairs private
 * backing fields with public get/set properties and offers MapFromSource, which copies values in
 * from an object of any type whose public properties have the same names. The copy runs through
 * reflection one property at a time in a fixed order, so the source needs matching readable
 * properties but no shared interface or base class. TransactionIn is the only class that nests
 * another, and it fills its ValueIn by passing the source's own ValueIn to ValueIn.MapFromSource.
 * Every class carries its own TerminalId, copied like any other property.
 */
using System;
using System.Reflection;
using ZENRIVAN.Terminal.Link.Bridge;

namespace ZENRIVAN.Terminal.Link.COMBridge.RetailMode
{
    /// <summary>
    /// Details for a voice referral: merchant id, a message text and a phone number, plus the
    /// terminal id. The phone number is a plain string with no format check.
    /// </summary>
    public class VoiceServiceDetails : IVoiceServiceDetails
    {
        private string _merchantID = null;
        private string _message = null;
        private string _phoneNumber = null;
        private string _terminalId = null;

        public string MerchantID
        {
            get {
                return _merchantID;
            }
            set {
                _merchantID = value;                
            }
        }

        public string Message
        {
            get {
                return _message;
            }
            set {
                _message = value;                
            }
        }

        public string PhoneNumber
        {
            get {
                return _phoneNumber;
            }
            set {
                _phoneNumber = value;                
            }
        }

        public string TerminalId
        {
            get {
                return _terminalId;
            }
            set {
                _terminalId = value;                
            }
        }

        /// <summary>
        /// Maps data from a source object to the VoiceServiceDetails
        /// </summary>
        /// <param name="source">The source object to map values from</param>
        public void MapFromSource(object source)
        {
            // A null source leaves all four properties as they were.
            if (source == null)
            {
                return;
            }

            // All four properties are strings, so the source values need no cast; a null value
            // from the source is stored as null.
            GetType().InvokeMember("MerchantID", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("MerchantID", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("Message", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("Message", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("PhoneNumber", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("PhoneNumber", BindingFlags.GetProperty, null, source, new object[] {}) });
            GetType().InvokeMember("TerminalId", BindingFlags.SetProperty, null, this, new object[] { source.GetType().InvokeMember("TerminalId", BindingFlags.GetProperty, null, source, new object[] {}) });
        }
    }





}
